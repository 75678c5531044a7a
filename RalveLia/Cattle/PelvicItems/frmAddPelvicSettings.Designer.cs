namespace RalveLia.Cattle.PelvicItems
{
    partial class frmAddPelvicSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel panel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblDestination;
        private ValraLin.Controls.NumberEditors.PaddedEditor numMonthlyBritish;
        private ValraLin.Controls.NumberEditors.PaddedEditor numAgeMonth;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numMonthlyOther;
        private RalveLia.Contacts.PersonItems.HaulierPrompt haulierPrompt1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTargetArea;
        private RalveLia.Contacts.PersonItems.HaulierPrompt haulierPrompt2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblTestDateInfoTip;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Target Area", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddPelvicSettings));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Sample Age", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Monthly Change", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Monthly Change", Infragistics.Win.DefaultableBoolean.Default);
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTestDateInfoTip = new Infragistics.Win.Misc.UltraLabel();
            this.numTargetArea = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.haulierPrompt2 = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.lblDestination = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.numAgeMonth = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numMonthlyBritish = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numMonthlyOther = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.haulierPrompt1 = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel2.ClientArea.Controls.Add(this.lblTestDateInfoTip);
            this.panel2.ClientArea.Controls.Add(this.numTargetArea);
            this.panel2.ClientArea.Controls.Add(this.haulierPrompt2);
            this.panel2.ClientArea.Controls.Add(this.lblDestination);
            this.panel2.ClientArea.Controls.Add(this.numAgeMonth);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 64);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(320, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel1.StyleSetName = "InfoToolTip";
            this.ultraLabel1.TabIndex = 668;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo1.ToolTipTitle = "Target Area";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel1, ultraToolTipInfo1);
            // 
            // lblTestDateInfoTip
            // 
            this.lblTestDateInfoTip.Location = new System.Drawing.Point(320, 8);
            this.lblTestDateInfoTip.Name = "lblTestDateInfoTip";
            this.lblTestDateInfoTip.Size = new System.Drawing.Size(23, 23);
            this.lblTestDateInfoTip.StyleSetName = "InfoToolTip";
            this.lblTestDateInfoTip.TabIndex = 668;
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo2.ToolTipTextFormatted = "<span style=\"font-family:Arial; font-size:10pt;\"><br/>This is the age at which you" +
    " would<br/>ideally take the pelvic measurements<br/></span>";
            ultraToolTipInfo2.ToolTipTitle = "Sample Age";
            InfoToolTipManager.SetUltraToolTip(this.lblTestDateInfoTip, ultraToolTipInfo2);
            // 
            // numTargetArea
            // 
            this.numTargetArea.DecimalLength = 1;
            this.numTargetArea.Location = new System.Drawing.Point(128, 32);
            this.numTargetArea.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numTargetArea.Name = "numTargetArea";
            this.numTargetArea.RightText = "cm²";
            this.numTargetArea.Size = new System.Drawing.Size(184, 23);
            this.numTargetArea.TabIndex = 2;
            this.numTargetArea.Value = new decimal(new int[] {
            10000,
            0,
            0,
            65536});
            this.numTargetArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // haulierPrompt2
            // 
            this.haulierPrompt2.Location = new System.Drawing.Point(0, 32);
            this.haulierPrompt2.Name = "haulierPrompt2";
            this.haulierPrompt2.Size = new System.Drawing.Size(120, 23);
            this.haulierPrompt2.StyleSetName = "OptionalLabel";
            this.haulierPrompt2.TabIndex = 667;
            this.haulierPrompt2.Text = "Target Area:";
            // 
            // lblDestination
            // 
            this.lblDestination.Location = new System.Drawing.Point(8, 8);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(112, 23);
            this.lblDestination.StyleSetName = "OptionalLabel";
            this.lblDestination.TabIndex = 665;
            this.lblDestination.Text = "Sample Age:";
            // 
            // numAgeMonth
            // 
            this.numAgeMonth.DecimalLength = 0;
            this.numAgeMonth.Location = new System.Drawing.Point(128, 8);
            this.numAgeMonth.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numAgeMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numAgeMonth.Name = "numAgeMonth";
            this.numAgeMonth.RightText = "month";
            this.numAgeMonth.Size = new System.Drawing.Size(184, 23);
            this.numAgeMonth.TabIndex = 1;
            this.numAgeMonth.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numAgeMonth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numMonthlyBritish
            // 
            this.numMonthlyBritish.DecimalLength = 1;
            this.numMonthlyBritish.Location = new System.Drawing.Point(128, 8);
            this.numMonthlyBritish.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numMonthlyBritish.Name = "numMonthlyBritish";
            this.numMonthlyBritish.RightText = "cm²";
            this.numMonthlyBritish.Size = new System.Drawing.Size(184, 23);
            this.numMonthlyBritish.TabIndex = 1;
            this.numMonthlyBritish.Value = new decimal(new int[] {
            10000,
            0,
            0,
            65536});
            this.numMonthlyBritish.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(0, 8);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.Size = new System.Drawing.Size(120, 23);
            this.lblHaulier.StyleSetName = "OptionalLabel";
            this.lblHaulier.TabIndex = 651;
            this.lblHaulier.Text = "British Breeds:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 671;
            this.dialogSectionHeader3.Title = "Standardisation";
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.panel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 264);
            this.ultraPanel2.TabIndex = 677;
            this.ultraPanel2.TabStop = false;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.numMonthlyOther);
            this.ultraPanel1.ClientArea.Controls.Add(this.haulierPrompt1);
            this.ultraPanel1.ClientArea.Controls.Add(this.numMonthlyBritish);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblHaulier);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 64);
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.TabStop = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(320, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel3.StyleSetName = "InfoToolTip";
            this.ultraLabel3.TabIndex = 668;
            ultraToolTipInfo3.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
            ultraToolTipInfo3.ToolTipTitle = "Monthly Change";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel3, ultraToolTipInfo3);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(320, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel2.StyleSetName = "InfoToolTip";
            this.ultraLabel2.TabIndex = 668;
            ultraToolTipInfo4.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo4.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo4.ToolTipTextFormatted");
            ultraToolTipInfo4.ToolTipTitle = "Monthly Change";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel2, ultraToolTipInfo4);
            // 
            // numMonthlyOther
            // 
            this.numMonthlyOther.DecimalLength = 1;
            this.numMonthlyOther.Location = new System.Drawing.Point(128, 32);
            this.numMonthlyOther.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numMonthlyOther.Name = "numMonthlyOther";
            this.numMonthlyOther.RightText = "cm²";
            this.numMonthlyOther.Size = new System.Drawing.Size(184, 23);
            this.numMonthlyOther.TabIndex = 2;
            this.numMonthlyOther.Value = new decimal(new int[] {
            10000,
            0,
            0,
            65536});
            this.numMonthlyOther.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // haulierPrompt1
            // 
            this.haulierPrompt1.Location = new System.Drawing.Point(0, 32);
            this.haulierPrompt1.Name = "haulierPrompt1";
            this.haulierPrompt1.Size = new System.Drawing.Size(120, 23);
            this.haulierPrompt1.StyleSetName = "OptionalLabel";
            this.haulierPrompt1.TabIndex = 651;
            this.haulierPrompt1.Text = "Other Breeds:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 672;
            this.dialogSectionHeader1.Title = "Monthly Change";
            // 
            // frmAddPelvicSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 359);
            this.Controls.Add(this.ultraPanel2);
            this.Name = "frmAddPelvicSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.pnlButtons.ResumeLayout(false);
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
