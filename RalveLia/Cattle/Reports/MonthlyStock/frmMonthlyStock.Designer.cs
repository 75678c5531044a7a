namespace RalveLia.Cattle.Reports.MonthlyStock
{
    partial class frmMonthlyStock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Custom, "Date Point", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Custom, "Production Type", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonthlyStock));
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.numYear = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ddProductionType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddDatePoint = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.infoDatePoint = new Infragistics.Win.Misc.UltraLabel();
            this.infoProductionType = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDatePoint)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(353, 264);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 2;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.infoProductionType);
            this.ultraPanel1.ClientArea.Controls.Add(this.infoDatePoint);
            this.ultraPanel1.ClientArea.Controls.Add(this.numYear);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddProductionType);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddDatePoint);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(353, 88);
            this.ultraPanel1.TabIndex = 1;
            this.ultraPanel1.TabStop = false;
            // 
            // numYear
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numYear.Appearance = appearance1;
            this.numYear.AsDecimal = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.numYear.AutoSize = false;
            this.numYear.Location = new System.Drawing.Point(136, 8);
            this.numYear.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numYear.MaxLength = 4;
            this.numYear.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.numYear.Name = "numYear";
            this.numYear.Size = new System.Drawing.Size(176, 23);
            this.numYear.TabIndex = 1;
            this.numYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddProductionType
            // 
            this.ddProductionType.AutoSize = false;
            this.ddProductionType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddProductionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddProductionType.Location = new System.Drawing.Point(136, 56);
            this.ddProductionType.Name = "ddProductionType";
            this.ddProductionType.Size = new System.Drawing.Size(176, 23);
            this.ddProductionType.TabIndex = 3;
            this.ddProductionType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddDatePoint
            // 
            this.ddDatePoint.AutoSize = false;
            this.ddDatePoint.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddDatePoint.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddDatePoint.Location = new System.Drawing.Point(136, 32);
            this.ddDatePoint.Name = "ddDatePoint";
            this.ddDatePoint.Size = new System.Drawing.Size(176, 23);
            this.ddDatePoint.TabIndex = 2;
            this.ddDatePoint.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 662;
            this.ultraLabel4.Text = "Year:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 639;
            this.ultraLabel11.Text = "Date Point:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 641;
            this.ultraLabel2.Text = "Production Type:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader1.TabIndex = 623;
            this.dialogSectionHeader1.Title = "Content";
            // 
            // infoDatePoint
            // 
            this.infoDatePoint.Location = new System.Drawing.Point(320, 32);
            this.infoDatePoint.Name = "infoDatePoint";
            this.infoDatePoint.Size = new System.Drawing.Size(24, 24);
            this.infoDatePoint.StyleSetName = "InfoToolTip";
            this.infoDatePoint.TabIndex = 665;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Custom;
            ultraToolTipInfo1.ToolTipTextFormatted = "<span style=\"color:Black; font-family:Arial; font-size:10pt;\"><br/>This the day" +
    " of the month used to<br/>assess whether an animal was on<br/>farm for each month" +
    "</span>";
            ultraToolTipInfo1.ToolTipTitle = "Date Point";
            InfoToolTipManager.SetUltraToolTip(this.infoDatePoint, ultraToolTipInfo1);
            // 
            // infoProductionType
            // 
            this.infoProductionType.Location = new System.Drawing.Point(320, 56);
            this.infoProductionType.Name = "infoProductionType";
            this.infoProductionType.Size = new System.Drawing.Size(24, 24);
            this.infoProductionType.StyleSetName = "InfoToolTip";
            this.infoProductionType.TabIndex = 665;
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Custom;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo2.ToolTipTitle = "Production Type";
            InfoToolTipManager.SetUltraToolTip(this.infoProductionType, ultraToolTipInfo2);
            // 
            // frmMonthlyStock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 359);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmMonthlyStock";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.PrintScreen;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDatePoint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.DropDowns.IntDropDown ddDatePoint;
        private ValraLin.Controls.DropDowns.IntDropDown ddProductionType;
        private ValraLin.Controls.NumberEditors.NumberEditor numYear;
        private Infragistics.Win.Misc.UltraLabel infoProductionType;
        private Infragistics.Win.Misc.UltraLabel infoDatePoint;
    }
}
