namespace RalveLia.Home.Cattle.Dialogs {
    partial class frmCalvingInterval {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Approaching 410", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Life Average", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalvingInterval));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Last Above", Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.infoTruTestOffspringSire = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numApproaching410 = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numAverageInterval = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numLastCalvingInterval = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 263);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(353, 216);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 109;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.ultraLabel4);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel8.ClientArea.Controls.Add(this.infoTruTestOffspringSire);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.numApproaching410);
            this.panel8.ClientArea.Controls.Add(this.numLastCalvingInterval);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel8.ClientArea.Controls.Add(this.numAverageInterval);
            this.panel8.ClientArea.Controls.Add(this.lblSaleDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(353, 88);
            this.panel8.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(320, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel2.StyleSetName = "InfoToolTip";
            this.ultraLabel2.TabIndex = 674;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTextFormatted = "<span style=\"color:Black; font-family:Arial; font-size:10pt;\"><br/>Includes all cows who have not calved<br/>in the previous X days, where X is the<br/>value entered</span>";
            ultraToolTipInfo1.ToolTipTitle = "Approaching 410";
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel2, ultraToolTipInfo1);
            // 
            // infoTruTestOffspringSire
            // 
            this.infoTruTestOffspringSire.Location = new System.Drawing.Point(320, 8);
            this.infoTruTestOffspringSire.Name = "infoTruTestOffspringSire";
            this.infoTruTestOffspringSire.Size = new System.Drawing.Size(23, 23);
            this.infoTruTestOffspringSire.StyleSetName = "InfoToolTip";
            this.infoTruTestOffspringSire.TabIndex = 673;
            ultraToolTipInfo4.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo4.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
            ultraToolTipInfo4.ToolTipTitle = "Life Average";
            this.InfoToolTipManager.SetUltraToolTip(this.infoTruTestOffspringSire, ultraToolTipInfo4);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 588;
            this.ultraLabel1.Text = "Approaching 410:";
            // 
            // numApproaching410
            // 
            this.numApproaching410.DecimalLength = 0;
            this.numApproaching410.Location = new System.Drawing.Point(128, 56);
            this.numApproaching410.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numApproaching410.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numApproaching410.Name = "numApproaching410";
            this.numApproaching410.RightText = "days";
            this.numApproaching410.Size = new System.Drawing.Size(184, 23);
            this.numApproaching410.TabIndex = 3;
            this.numApproaching410.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numApproaching410.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numAverageInterval
            // 
            this.numAverageInterval.DecimalLength = 0;
            this.numAverageInterval.Location = new System.Drawing.Point(128, 8);
            this.numAverageInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numAverageInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numAverageInterval.Name = "numAverageInterval";
            this.numAverageInterval.RightText = "days";
            this.numAverageInterval.Size = new System.Drawing.Size(184, 23);
            this.numAverageInterval.TabIndex = 1;
            this.numAverageInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numAverageInterval.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSaleDate
            // 
            this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
            this.lblSaleDate.StyleSetName = "OptionalLabel";
            this.lblSaleDate.TabIndex = 587;
            this.lblSaleDate.Text = "Life Average:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(353, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Warnings";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 587;
            this.ultraLabel3.Text = "Last Above:";
            // 
            // numLastCalvingInterval
            // 
            this.numLastCalvingInterval.DecimalLength = 0;
            this.numLastCalvingInterval.Location = new System.Drawing.Point(128, 32);
            this.numLastCalvingInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numLastCalvingInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLastCalvingInterval.Name = "numLastCalvingInterval";
            this.numLastCalvingInterval.RightText = "days";
            this.numLastCalvingInterval.Size = new System.Drawing.Size(184, 23);
            this.numLastCalvingInterval.TabIndex = 2;
            this.numLastCalvingInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLastCalvingInterval.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(320, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel4.StyleSetName = "InfoToolTip";
            this.ultraLabel4.TabIndex = 675;
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo2.ToolTipTextFormatted = "<span style=\"color:Black; font-family:Arial; font-size:10pt;\"><br/>Includes all cows whose <span style=\"text-decoration: underline;\">last</span> calving" +
    "<br/>interval is greater than this value</span>";
            ultraToolTipInfo2.ToolTipTitle = "Last Above";
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel4, ultraToolTipInfo2);
            // 
            // frmCalvingInterval
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 311);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.UltraForm;
            this.Name = "frmCalvingInterval";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.RalveLia;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
