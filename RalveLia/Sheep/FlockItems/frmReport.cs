/*
 * Presents the flock report picker. Each button or label click stores the chosen report delegate
 * in RunReport. Depending on the SheepFlockReportsAutoClose application setting, the handler then
 * either runs the report at once or closes the dialog with OK and leaves the delegate for the code
 * that opened the form. The constructor must call InitializeComponent first, because the buttons
 * it loads images into are created there.
 */
namespace RalveLia.Sheep.FlockItems
{
    using Common;
    using ValraLin;
    using System;
    using System.Windows.Forms;

    public partial class frmReport : ValraLin.Forms.EditForm
    {
        public frmReport() {
            InitializeComponent();

            base.SetHeader("Flock Reports");

            #region Set Tab Focus off

            tbcTabs.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

            #endregion

            #region Official

            btnHoldingRegister.LoadImages(Common.Images.Size48x48.Normal.SheepHistory, Common.Images.Size48x48.Hot.SheepHistory);

            #endregion

            #region Management

            btnManagementRecord.LoadImages(Common.Images.Size48x48.Normal.OpenBook, Common.Images.Size48x48.Hot.OpenBook);
            btnOnFarmAt.LoadImages(Common.Images.Size48x48.Normal.Calendar, Common.Images.Size48x48.Hot.Calendar);
            // The dead lamb button uses the same open book images as the management record button.
            btnDeadLamb.LoadImages(Common.Images.Size48x48.Normal.OpenBook, Common.Images.Size48x48.Hot.OpenBook);

            #endregion

            #region Financial

            btnProfitAnalysis.LoadImages(Common.Images.Size48x48.Normal.PoundCoin, Common.Images.Size48x48.Hot.PoundCoin);
            btnSheepSummary.LoadImages(Common.Images.Size48x48.Normal.TableDensity, Common.Images.Size48x48.Hot.TableDensity);

            #endregion Financial

            #region Medical

            btnMedicineBook.LoadImages(Common.Images.Size48x48.Normal.Doctor, Common.Images.Size48x48.Hot.Doctor);

            #endregion
        }

        #region Action

        /// <summary>
        /// Stays null until a report is clicked, and each click overwrites the previous choice. The
        /// private setter means only this form's handlers can set it. If the dialog closes without
        /// a click, a caller reading it after the dialog returns gets null.
        /// </summary>
        public System.Action RunReport { get; private set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Calls the base handler first, then shows the settings dialog modally. The using block
        /// disposes that dialog once it closes, and its result is ignored.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            using (var frm = new frmReportSettings())
                frm.ShowDialog();
        }

        #endregion

        #region Events

        /// <summary>
        /// Both this button and its link label use this handler. The comparison with true sends any
        /// other value, including null if the setting is nullable, down the run-now path. On a
        /// modal form, setting DialogResult closes it without running the report.
        /// </summary>
        private void btnHoldingRegister_Click(object sender, EventArgs e)
        {
            RunReport = Reports.Create.HoldingRegister;

            if(Data.Settings.Application.SheepFlockReportsAutoClose == true)
                DialogResult = DialogResult.OK;
            else
                RunReport();    
        }

        private void btnManagementRecord_Click(object sender, EventArgs e)
        {
            RunReport = Reports.Create.FlockManagementRecord;

            if (Data.Settings.Application.SheepFlockReportsAutoClose == true)
                DialogResult = DialogResult.OK;
            else
                RunReport();
        }

        private void btnOnFarmAt_Click(object sender, EventArgs e)
        {
            RunReport = Reports.Create.OnFarmAt;

            if (Data.Settings.Application.SheepFlockReportsAutoClose == true)
                DialogResult = DialogResult.OK;
            else
                RunReport();
        }
        private void btnDeadLamb_Click(object sender, EventArgs e)
        {
            RunReport = Reports.Create.DeadLambs;

            if (Data.Settings.Application.SheepFlockReportsAutoClose == true)
                DialogResult = DialogResult.OK;
            else
                RunReport();
        }

        private void btnProfitAnalysis_Click(object sender, EventArgs e) {
            RunReport = Reports.Create.ProfitReport;

            if (Data.Settings.Application.SheepFlockReportsAutoClose == true)
                DialogResult = DialogResult.OK;
            else
                RunReport();    
        }

        private void btnSheepSummary_Click(object sender, EventArgs e)
        {
            RunReport = Reports.Create.SheepSummary;

            if (Data.Settings.Application.SheepFlockReportsAutoClose == true)
                DialogResult = DialogResult.OK;
            else
                RunReport();
        }

        private void btnMedicineBook_Click(object sender, EventArgs e)
        {
            // Takes its delegate from the Medical reports namespace, unlike the other handlers.
            RunReport = Medical.Reports.Create.MedicineBook;

            if (Data.Settings.Application.SheepFlockReportsAutoClose == true)
                DialogResult = DialogResult.OK;
            else
                RunReport();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// exists. The base Dispose is called in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion Dispose
    }
}
