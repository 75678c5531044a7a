/*
 * Runs a cattle search from a text box on a background worker, then either opens the animals list
 * filtered by that text or marks the box as an error. Find starts the search from the button or
 * the Enter key and swaps the find button for a loading image. The worker counts matches, and the
 * completion handler logs failures, styles the box on zero matches or navigates otherwise. In
 * every case it then restores the button.
 */
namespace RalveLia.Home.Cattle
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using ValraLin;
    using ValraLin.Data;
    using ValraLin.Controls.Buttons;
    using ValraLin.Forms;
    using ValraLin.Tiler;
    using Logs = ValraLin.Data.Logs;

    using RalveLia.Data;
    using RalveLia.Data.Cattle;

    public partial class QuickFind : Tile
    {
        #region Constructor

        public QuickFind()
        {
            this.InitializeComponent();

            this.key = PanelType.Cattle.QuickFind;

            this.Button(RalveLia.Common.Images.Size32x32.Normal.Search);
            this.ButtonToolTip("Cattle Quick Find", "Enter the eartag, management tag or name of animal before clicking the find button to view all matching results.");
            this.picFindLoading.Image = ValraLin.Images.Size24x24.Animation.Loading;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Holds the text that was actually searched, so navigation uses it even if the box is
        /// edited while the worker runs.
        /// </summary>
        private string searchText;

        private void Find()
        {
            if (ValraLin.Extensions.Empty(this.txtFind))
            {
                return;
            }

            // A second request while a search is still running is dropped, not queued.
            if (this.findWorker.IsBusy == false)
            {
                this.txtFind.StyleSetName = string.Empty;

                this.picFindLoading.Visible = true;
                this.btnFind.Visible = false;

                this.searchText = this.txtFind.Text;
                this.findWorker.RunWorkerAsync(this.searchText);
            }
        }

        #endregion
        
        #region Event Handlers

        private void btnFind_Click(object sender, EventArgs e)
        {
            this.Find();
        }

        private void findWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The box text is captured on the UI thread and passed in as the argument.
            e.Result = AnimalFactory.CountFind((string)e.Argument);
        }

        private void findWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error is checked first because reading Result on a BackgroundWorker that failed
            // throws an exception.
            if (e.Error != null)
            {
                Logs.Error.Add(e.Error);

                PhsMessageDialog.Show("Quick Find Error", "An unexpected error has occurred, please contact customer support.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if ((int)e.Result == 0)
            {
                // Zero matches leave the user on the tile with the error style, and
                // txtFind_TextChanged clears that style at the next edit.
                this.txtFind.StyleSetName = "ErrorEditor";
            }
            else
            {
                this.Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.Find, new System.Collections.Generic.List<object> { this.searchText })));
            }

            this.picFindLoading.Visible = false;

            this.btnFind.Visible = true;
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            this.txtFind.StyleSetName = string.Empty;
        }

        private void txtFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Find();
            }
        }

        #endregion
    }
}
