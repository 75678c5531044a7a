namespace RalveLia.Cattle.BatchItems.Breeding {
  partial class MortalityRate {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    private void InitializeComponent() {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      this.hdrTitle = new ValraLin.Controls.DialogSectionHeader();
      this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
      this.picGraphRight = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.picGraphLeft = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.lblPleaseWait = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.picLoading = new System.Windows.Forms.PictureBox();
      this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.lblWeightRight = new Infragistics.Win.Misc.UltraLabel();
      this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.lblWeightLeft = new Infragistics.Win.Misc.UltraLabel();
      this.ultraPanel3.ClientArea.SuspendLayout();
      this.ultraPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
      this.pnlRight.ClientArea.SuspendLayout();
      this.pnlRight.SuspendLayout();
      this.pnlLeft.ClientArea.SuspendLayout();
      this.pnlLeft.SuspendLayout();
      this.SuspendLayout();
      // 
      // hdrTitle
      // 
      this.hdrTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrTitle.Font = new System.Drawing.Font("Arial", 10F);
      this.hdrTitle.Location = new System.Drawing.Point(0, 0);
      this.hdrTitle.Name = "hdrTitle";
      this.hdrTitle.Size = new System.Drawing.Size(581, 20);
      this.hdrTitle.TabIndex = 649;
      this.hdrTitle.Title = "Mortality Rate";
      // 
      // ultraPanel3
      // 
      appearance1.BackColor = System.Drawing.Color.White;
      this.ultraPanel3.Appearance = appearance1;
      // 
      // ultraPanel3.ClientArea
      // 
      this.ultraPanel3.ClientArea.Controls.Add(this.picGraphRight);
      this.ultraPanel3.ClientArea.Controls.Add(this.picGraphLeft);
      this.ultraPanel3.ClientArea.Controls.Add(this.lblPleaseWait);
      this.ultraPanel3.ClientArea.Controls.Add(this.picLoading);
      this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraPanel3.Location = new System.Drawing.Point(176, 20);
      this.ultraPanel3.Name = "ultraPanel3";
      this.ultraPanel3.Size = new System.Drawing.Size(229, 84);
      this.ultraPanel3.TabIndex = 684;
      this.ultraPanel3.UseAppStyling = false;
      this.ultraPanel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // picGraphRight
      // 
      this.picGraphRight.BorderShadowColor = System.Drawing.Color.Empty;
      this.picGraphRight.Cursor = System.Windows.Forms.Cursors.Hand;
      this.picGraphRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.picGraphRight.Location = new System.Drawing.Point(115, 0);
      this.picGraphRight.Name = "picGraphRight";
      this.picGraphRight.Size = new System.Drawing.Size(114, 84);
      this.picGraphRight.StyleSetName = "Borderless";
      this.picGraphRight.TabIndex = 3;
      this.picGraphRight.Visible = false;
      this.picGraphRight.Click += new System.EventHandler(this.picGraphRight_Click);
      // 
      // picGraphLeft
      // 
      this.picGraphLeft.BorderShadowColor = System.Drawing.Color.Empty;
      this.picGraphLeft.Cursor = System.Windows.Forms.Cursors.Hand;
      this.picGraphLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.picGraphLeft.Location = new System.Drawing.Point(0, 0);
      this.picGraphLeft.Name = "picGraphLeft";
      this.picGraphLeft.Size = new System.Drawing.Size(115, 84);
      this.picGraphLeft.StyleSetName = "Borderless";
      this.picGraphLeft.TabIndex = 116;
      this.picGraphLeft.Visible = false;
      this.picGraphLeft.Click += new System.EventHandler(this.picGraphLeft_Click);
      // 
      // lblPleaseWait
      // 
      this.lblPleaseWait.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      appearance2.BackColor = System.Drawing.Color.White;
      appearance2.FontData.Name = "Arial";
      this.lblPleaseWait.Appearance = appearance2;
      this.lblPleaseWait.Location = new System.Drawing.Point(30, 64);
      this.lblPleaseWait.Name = "lblPleaseWait";
      this.lblPleaseWait.Padding = new System.Drawing.Size(15, 0);
      this.lblPleaseWait.Size = new System.Drawing.Size(168, 16);
      this.lblPleaseWait.StyleSetName = "DialogPanel";
      this.lblPleaseWait.TabIndex = 115;
      this.lblPleaseWait.TabStop = true;
      this.lblPleaseWait.UseAppStyling = false;
      this.lblPleaseWait.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.lblPleaseWait.Value = "<p style=\"text-align:Center;\"><span style=\"font-style:italic; font-size:7pt;\">Please Wait...</span></p>";
      this.lblPleaseWait.Visible = false;
      // 
      // picLoading
      // 
      this.picLoading.Location = new System.Drawing.Point(90, 16);
      this.picLoading.Name = "picLoading";
      this.picLoading.Size = new System.Drawing.Size(48, 48);
      this.picLoading.TabIndex = 114;
      this.picLoading.TabStop = false;
      this.picLoading.Visible = false;
      // 
      // pnlRight
      // 
      appearance3.BackColor = System.Drawing.Color.White;
      this.pnlRight.Appearance = appearance3;
      // 
      // pnlRight.ClientArea
      // 
      this.pnlRight.ClientArea.Controls.Add(this.ultraLabel3);
      this.pnlRight.ClientArea.Controls.Add(this.lblWeightRight);
      this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlRight.Location = new System.Drawing.Point(405, 20);
      this.pnlRight.Name = "pnlRight";
      this.pnlRight.Size = new System.Drawing.Size(176, 84);
      this.pnlRight.TabIndex = 683;
      this.pnlRight.UseAppStyling = false;
      this.pnlRight.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.AllowDrop = true;
      appearance4.BackColor = System.Drawing.Color.Blue;
      this.ultraLabel3.Appearance = appearance4;
      this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(1, 84);
      this.ultraLabel3.StyleSetName = "CustomControlDivider";
      this.ultraLabel3.TabIndex = 5;
      // 
      // lblWeightRight
      // 
      appearance5.FontData.SizeInPoints = 18F;
      appearance5.ForeColor = System.Drawing.Color.DimGray;
      appearance5.TextHAlignAsString = "Center";
      appearance5.TextVAlignAsString = "Middle";
      this.lblWeightRight.Appearance = appearance5;
      this.lblWeightRight.Location = new System.Drawing.Point(8, 24);
      this.lblWeightRight.Name = "lblWeightRight";
      this.lblWeightRight.Size = new System.Drawing.Size(160, 40);
      this.lblWeightRight.TabIndex = 3;
      this.lblWeightRight.Text = "-";
      this.lblWeightRight.UseAppStyling = false;
      this.lblWeightRight.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // pnlLeft
      // 
      appearance6.BackColor = System.Drawing.Color.White;
      this.pnlLeft.Appearance = appearance6;
      // 
      // pnlLeft.ClientArea
      // 
      this.pnlLeft.ClientArea.Controls.Add(this.ultraLabel1);
      this.pnlLeft.ClientArea.Controls.Add(this.ultraLabel2);
      this.pnlLeft.ClientArea.Controls.Add(this.lblWeightLeft);
      this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlLeft.Location = new System.Drawing.Point(0, 20);
      this.pnlLeft.Name = "pnlLeft";
      this.pnlLeft.Size = new System.Drawing.Size(176, 84);
      this.pnlLeft.TabIndex = 682;
      this.pnlLeft.UseAppStyling = false;
      this.pnlLeft.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.AllowDrop = true;
      this.ultraLabel1.Location = new System.Drawing.Point(232, 48);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel1.TabIndex = 0;
      this.ultraLabel1.Text = "Line graph here";
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.AllowDrop = true;
      appearance7.BackColor = System.Drawing.Color.Blue;
      this.ultraLabel2.Appearance = appearance7;
      this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
      this.ultraLabel2.Location = new System.Drawing.Point(175, 0);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(1, 84);
      this.ultraLabel2.StyleSetName = "CustomControlDivider";
      this.ultraLabel2.TabIndex = 5;
      // 
      // lblWeightLeft
      // 
      appearance8.FontData.SizeInPoints = 18F;
      appearance8.ForeColor = System.Drawing.Color.DimGray;
      appearance8.TextHAlignAsString = "Center";
      appearance8.TextVAlignAsString = "Middle";
      this.lblWeightLeft.Appearance = appearance8;
      this.lblWeightLeft.Location = new System.Drawing.Point(8, 24);
      this.lblWeightLeft.Name = "lblWeightLeft";
      this.lblWeightLeft.Size = new System.Drawing.Size(160, 40);
      this.lblWeightLeft.TabIndex = 3;
      this.lblWeightLeft.Text = "-";
      this.lblWeightLeft.UseAppStyling = false;
      this.lblWeightLeft.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // MortalityRate
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.ultraPanel3);
      this.Controls.Add(this.pnlRight);
      this.Controls.Add(this.pnlLeft);
      this.Controls.Add(this.hdrTitle);
      this.Name = "MortalityRate";
      this.Size = new System.Drawing.Size(581, 104);
      this.ultraPanel3.ClientArea.ResumeLayout(false);
      this.ultraPanel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
      this.pnlRight.ClientArea.ResumeLayout(false);
      this.pnlRight.ResumeLayout(false);
      this.pnlLeft.ClientArea.ResumeLayout(false);
      this.pnlLeft.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

    private ValraLin.Controls.DialogSectionHeader hdrTitle;
    private Infragistics.Win.Misc.UltraPanel ultraPanel3;
    private Infragistics.Win.Misc.UltraPanel pnlRight;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.Misc.UltraLabel lblWeightRight;
    private Infragistics.Win.Misc.UltraPanel pnlLeft;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraLabel lblWeightLeft;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox picGraphRight;
    protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblPleaseWait;
    private System.Windows.Forms.PictureBox picLoading;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox picGraphLeft;
  }
}
