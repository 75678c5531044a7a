using ValraLin.Data.Enums;
using ValraLin.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Land.CropItems
{
    /// <summary>
    /// Provides a dialog that allows the user to determine the correct grass growth class.
    /// </summary>
    public partial class frmFindGrassGrowth : EditForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="frmFindGrassGrowth" /> class.
        /// </summary>
        public frmFindGrassGrowth()
        {
            InitializeComponent();

            SetHeader("Find Grass Growth Class");

            // Stays 2 (Average) if the dialog closes without a cell click, so callers should check
            // DialogResult first.
            GrowthClass = 2;
        }

        /// <summary>
        /// Gets the grass growth class chosen by the user.
        /// </summary>
        /// <value>The grass growth class chosen by the user.</value>
        public int GrowthClass { get; private set; }

        #region EventHandlers

        private void VeryGood_Click(object sender, EventArgs e)
        {
            GrowthClass = 4;
            // On a modal form this closes the dialog; GrowthClass is set first so it holds the
            // pick when ShowDialog returns.
            DialogResult = DialogResult.OK;
        }

        private void Good_Click(object sender, EventArgs e)
        {
            GrowthClass = 3;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Wired to three cells, so Average covers a diagonal of the table.
        /// </summary>
        private void Average_Click(object sender, EventArgs e)
        {
            GrowthClass = 2;
            DialogResult = DialogResult.OK;
        }

        private void Poor_Click(object sender, EventArgs e)
        {
            GrowthClass = 1;
            DialogResult = DialogResult.OK;
        }

        private void VeryPoor_Click(object sender, EventArgs e)
        {
            GrowthClass = 0;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The cast assumes only UltraFormattedLinkLabel cells subscribe.
        /// </summary>
        private void Label_MouseEnter(object sender, EventArgs e)
        {
            ((Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel)sender).Appearance.BackColor = Color.PaleGreen;
        }

        /// <summary>
        /// Restores White to match the cells' designer colour.
        /// </summary>
        private void Label_MouseLeave(object sender, EventArgs e)
        {
            ((Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel)sender).Appearance.BackColor = Color.White;
        }

        #endregion EventHandlers
    }
}
