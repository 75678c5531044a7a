/*
 * Shows a two-choice "Clear Data" question with one image button per option; each button answers
 * by setting DialogResult, which closes the modal dialog and returns that value to whoever called
 * ShowDialog.
 */
using static ValraLin.Forms.BaseDialog;
using System;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Hardware;
using RalveLia.Common;


namespace RalveLia.TruTest.Xrs2Items
{
    public partial class frmClear : EditForm
    {
        public frmClear()
        {
            InitializeComponent();

            // Set the caption           
            SetHeader("Clear Data");

            this.picLogo.Image = ValraLin.Hardware.Logos.Normal.TruTest160x67;
            
            // Load images            
            this.btnXrs.LoadImages(ValraLin.Hardware.Logos.Normal.TruTest160x67, ValraLin.Hardware.Logos.Normal.TruTest160x67);
            this.btnRalveLia.LoadImages(RalveLia.Common.Images.Logos.Normal.PhRalveLia48x48, RalveLia.Common.Images.Logos.Hot.PhRalveLia48x48);
        }
        
        /// <summary>
        /// The device-logo button answers Yes, so the caller tells the two choices apart by Yes
        /// versus No.
        /// </summary>
        private void btnXrs_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }
        
        /// <summary>
        /// The RalveLia-logo button answers No.
        /// </summary>
        private void btnRalveLia_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
    }
}
