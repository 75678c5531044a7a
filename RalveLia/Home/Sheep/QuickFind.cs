/*
 * A home tile that looks up animals by the text typed into txtFind. Find copies the text into
 * findText, swaps the find button for a loading image and starts findWorker, which only counts
 * matches. When the worker completes, an error is logged and reported, a zero count marks the text
 * box with the ErrorEditor style, and any other count navigates to the sheep animal index,
 * filtered by the same text. Editing the text clears that style again.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Forms;
using RalveLia.Data;
using ValraLin.Data;
using RalveLia.Data.Sheep;
using ValraLin.Tiler;

using Infragistics.Win;
using RalveLia.Common;
using Logs = ValraLin.Data.Logs;

namespace RalveLia.Home.Sheep
{
    public partial class QuickFind : Tile
    {
        /// <summary>
        /// Written only on the UI thread just before the worker starts; both the worker and the
        /// navigation read this copy, so the list opened matches the text that was counted even if
        /// the box changes meanwhile.
        /// </summary>
        private string findText;

        public QuickFind()
        {
            this.InitializeComponent();

            this.key = PanelType.Sheep.QuickFind;
            this.Button(RalveLia.Common.Images.Size32x32.Normal.Search);
            this.ButtonToolTip("Sheep Quick Find", "Enter the eartag, management tag or name of animal before clicking the find button to view all matching results.");
            this.picFindLoading.Image = ValraLin.Images.Size24x24.Animation.Loading;
        }

        #region Methods
        private void Find()
        {
            if (this.txtFind.Empty())
                return;

            // A press while a search is still running is ignored rather than queued.
            if (!this.findWorker.IsBusy)
            {
                this.txtFind.StyleSetName = string.Empty;
                this.picFindLoading.Visible = true;
                this.btnFind.Visible = false;
                this.findText = this.txtFind.Text;
                this.findWorker.RunWorkerAsync();
            }
        }
        #endregion

        #region NonStatic Events
        private void btnFind_Click(object sender, EventArgs e)
        {
            this.Find();
        }

        private void findWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, using the text captured when the search started; it only
            // counts matches, and the list is opened afterwards.
            e.Result = AnimalFactory.CountFind(this.findText);
        }

        private void findWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Logs.Error.Add(e.Error);
                PhsMessageDialog.Show("Quick Find Error", "An unexpected error has occurred, please contact customer support.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if ((int)e.Result == 0)
            {
                this.txtFind.StyleSetName = "ErrorEditor";
            }
            else
            {
                this.Navigate(new FormNavigationItem(MenuSections.Sheep_Animals_Index, new FormLoadArgs(1, new List<object>() { this.findText })));
            }

            // Runs after every outcome, so the find button always comes back, even after an error.
            this.picFindLoading.Visible = false;
            this.btnFind.Visible = true;
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            this.txtFind.StyleSetName = string.Empty;
        }

        private void txtFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.Find();
        }
        #endregion
    }
}
