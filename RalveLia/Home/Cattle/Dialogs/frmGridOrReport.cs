using RalveLia.Data;
using ValraLin;
using System;
using System.Windows.Forms;

namespace RalveLia.Home.Cattle.Dialogs
{

    /// <summary>
    /// A dialog for choosing whether to view data as a grid or a report
    /// </summary>
    public partial class frmGridOrReport : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Constructor for the form
        /// </summary>
        public frmGridOrReport()
        {
            InitializeComponent();
            SetHeader("Grid or Report");
            btnGrid.LoadImages(Common.Images.Size48x48.Normal.Grid, Common.Images.Size48x48.Hot.Grid);
            btnReport.LoadImages(Common.Images.Size48x48.Normal.Report, Common.Images.Size48x48.Hot.Report);
        }

        /// <summary>
        /// Read only after the dialog returns OK; it stays false unless the report button was
        /// clicked.
        /// </summary>
        public bool Report { get; private set; }

        /// <summary>
        /// Choose the grid view
        /// </summary>
        private void btnGrid_Click(object sender, EventArgs e)
        {
            Report = false;
            // Setting DialogResult closes the modal dialog, so Report must be set first for the
            // caller to read.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Choose the report view
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            Report = true;
            DialogResult = DialogResult.OK;
        }
    }
}
