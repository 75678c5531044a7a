namespace RalveLia.Home.Sheep
{
    partial class Reports
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reports));
            this.btnHoldingRegister = new RalveLia.Home.Controls.PrintReportLabel();
            this.btnProfitReport = new RalveLia.Home.Controls.PrintReportLabel();
            this.btnOnFarmAt = new RalveLia.Home.Controls.PrintReportLabel();
            this.btnMedicineBook = new RalveLia.Home.Controls.PrintReportLabel();
            this.btnFlockManagementRecord = new RalveLia.Home.Controls.PrintReportLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();

            this.pnlContent.ClientArea.Controls.Add(this.btnHoldingRegister);
            this.pnlContent.ClientArea.Controls.Add(this.btnProfitReport);
            this.pnlContent.ClientArea.Controls.Add(this.btnOnFarmAt);
            this.pnlContent.ClientArea.Controls.Add(this.btnMedicineBook);
            this.pnlContent.ClientArea.Controls.Add(this.btnFlockManagementRecord);
            this.pnlContent.Size = new System.Drawing.Size(328, 202);

            this.btnHoldingRegister.Description = "DEFRA (RPA) official sheep report";
            this.btnHoldingRegister.Location = new System.Drawing.Point(56, 32);
            this.btnHoldingRegister.Name = "btnHoldingRegister";
            this.btnHoldingRegister.ReportName = "Holding Register";
            this.btnHoldingRegister.Size = new System.Drawing.Size(264, 32);
            this.btnHoldingRegister.TabIndex = 13;
            this.btnHoldingRegister.TabStop = true;
            this.btnHoldingRegister.Value = resources.GetString("btnHoldingRegister.Value");
            this.btnHoldingRegister.Click += new System.EventHandler(this.btnHoldingRegister_Click);

            this.btnProfitReport.Description = "Basic purchase/sale profit report";
            this.btnProfitReport.Location = new System.Drawing.Point(56, 160);
            this.btnProfitReport.Name = "btnProfitReport";
            this.btnProfitReport.ReportName = "Profit Report";
            this.btnProfitReport.Size = new System.Drawing.Size(264, 32);
            this.btnProfitReport.TabIndex = 17;
            this.btnProfitReport.TabStop = true;
            this.btnProfitReport.Value = resources.GetString("btnProfitReport.Value");
            this.btnProfitReport.Click += new System.EventHandler(this.btnProfitReport_Click);

            this.btnOnFarmAt.Description = "Sheep on farm at a specific date";
            this.btnOnFarmAt.Location = new System.Drawing.Point(56, 128);
            this.btnOnFarmAt.Name = "btnOnFarmAt";
            this.btnOnFarmAt.ReportName = "On Farm At";
            this.btnOnFarmAt.Size = new System.Drawing.Size(264, 32);
            this.btnOnFarmAt.TabIndex = 16;
            this.btnOnFarmAt.TabStop = true;
            this.btnOnFarmAt.Value = resources.GetString("btnOnFarmAt.Value");
            this.btnOnFarmAt.Click += new System.EventHandler(this.btnOnFarmAt_Click);

            this.btnMedicineBook.Description = "Record of all medical treatments";
            this.btnMedicineBook.Location = new System.Drawing.Point(56, 96);
            this.btnMedicineBook.Name = "btnMedicineBook";
            this.btnMedicineBook.ReportName = "Medicine Book";
            this.btnMedicineBook.Size = new System.Drawing.Size(264, 32);
            this.btnMedicineBook.TabIndex = 15;
            this.btnMedicineBook.TabStop = true;
            this.btnMedicineBook.Value = resources.GetString("btnMedicineBook.Value");
            this.btnMedicineBook.Click += new System.EventHandler(this.btnMedicineBook_Click);

            this.btnFlockManagementRecord.Description = "Detailed continuous flock record";
            this.btnFlockManagementRecord.Location = new System.Drawing.Point(56, 64);
            this.btnFlockManagementRecord.Name = "btnFlockManagementRecord";
            this.btnFlockManagementRecord.ReportName = "Flock Management Record";
            this.btnFlockManagementRecord.Size = new System.Drawing.Size(264, 32);
            this.btnFlockManagementRecord.TabIndex = 14;
            this.btnFlockManagementRecord.TabStop = true;
            this.btnFlockManagementRecord.Value = resources.GetString("btnFlockManagementRecord.Value");
            this.btnFlockManagementRecord.Click += new System.EventHandler(this.btnFlockManagementRecord_Click);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "Reports";
            this.Size = new System.Drawing.Size(336, 209);
            this.Title = "Sheep Report";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private RalveLia.Home.Controls.PrintReportLabel btnHoldingRegister;
        private RalveLia.Home.Controls.PrintReportLabel btnProfitReport;
        private RalveLia.Home.Controls.PrintReportLabel btnOnFarmAt;
        private RalveLia.Home.Controls.PrintReportLabel btnMedicineBook;
        private RalveLia.Home.Controls.PrintReportLabel btnFlockManagementRecord;
    }
}
