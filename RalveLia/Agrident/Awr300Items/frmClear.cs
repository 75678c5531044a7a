using System;
using ValraLin.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Controls.NumberEditors;
using ValraLin;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls.Buttons;
using Infragistics.Win.FormattedLinkLabel;
using System.Windows.Forms;

namespace RalveLia.Agrident.Awr300Items
{
    /// <summary>
    /// 	Form to choose whether data is cleared on the reader or in the beldavio
    /// </summary>
    public partial class frmClear : EditForm
    {
        #region Constructors

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// 	Constructor
        /// </summary>
        /// -----------------------------------------------------------------------------
        public frmClear()
        {
            InitializeComponent();
            SetHeader("Clear Data");

            // The first image is the normal state and the second the hot (hover) state of the
            // button.
            btnAgrident.LoadImages(ValraLin.Hardware.Logos.Normal.AgridentLight48x48, ValraLin.Hardware.Logos.Hot.AgridentLight48x48);
            btnRalveLia.LoadImages(RalveLia.Common.Images.Logos.Normal.PhRalveLia48x48, RalveLia.Common.Images.Logos.Hot.PhRalveLia48x48);
        }

        #endregion

        /// <summary>
        /// Setting DialogResult closes the dialog. Yes means the data is cleared on the reader.
        /// </summary>
        private void btnAgrident_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// No means the data is cleared in the beldavio rather than on the reader.
        /// </summary>
        private void btnRalveLia_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
    }
}
