namespace RalveLia.Stock.MedicineItems
{
    partial class frmScanMedicine
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Show Settings", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Refresh Device List", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScanMedicine));
            this.pnlCamera = new Infragistics.Win.Misc.UltraPanel();
            this.picCamera = new System.Windows.Forms.PictureBox();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlConnection = new Infragistics.Win.Misc.UltraPanel();
            this.pnlSettings = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.numReadInterval = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.btnRefresh = new ValraLin.Controls.Buttons.ImageButton();
            this.ddCamera = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkAutoConnect = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnConnect = new Infragistics.Win.Misc.UltraButton();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.picDroidCam = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.tmrCheck = new System.Windows.Forms.Timer(this.components);
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlCamera.ClientArea.SuspendLayout();
            this.pnlCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCamera)).BeginInit();
            this.pnlConnection.ClientArea.SuspendLayout();
            this.pnlConnection.SuspendLayout();
            this.pnlSettings.ClientArea.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoConnect)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.picDroidCam);
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.Size = new System.Drawing.Size(400, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlCamera
            // 
            this.pnlCamera.ClientArea.Controls.Add(this.picCamera);
            this.pnlCamera.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlCamera.Location = new System.Drawing.Point(0, 48);
            this.pnlCamera.Name = "pnlCamera";
            this.pnlCamera.Size = new System.Drawing.Size(400, 400);
            this.pnlCamera.TabIndex = 677;
            this.pnlCamera.Visible = false;
            // 
            // picCamera
            // 
            this.picCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCamera.Location = new System.Drawing.Point(0, 24);
            this.picCamera.Name = "picCamera";
            this.picCamera.Size = new System.Drawing.Size(400, 376);
            this.picCamera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCamera.TabIndex = 4;
            this.picCamera.TabStop = false;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(400, 24);
            this.dialogSectionHeader4.TabIndex = 651;
            this.dialogSectionHeader4.Title = "Medicine";
            // 
            // pnlConnection
            // 
            this.pnlConnection.ClientArea.Controls.Add(this.pnlSettings);
            this.pnlConnection.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlConnection.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlConnection.Location = new System.Drawing.Point(0, 48);
            this.pnlConnection.Name = "pnlConnection";
            this.pnlConnection.Size = new System.Drawing.Size(400, 400);
            this.pnlConnection.TabIndex = 678;
            // 
            // pnlSettings
            // 
            this.pnlSettings.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlSettings.ClientArea.Controls.Add(this.numReadInterval);
            this.pnlSettings.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSettings.Location = new System.Drawing.Point(0, 264);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(400, 100);
            this.pnlSettings.TabIndex = 688;
            this.pnlSettings.Visible = false;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 690;
            this.ultraLabel9.Text = "Read Interval:";
            // 
            // numReadInterval
            // 
            this.numReadInterval.DecimalLength = 0;
            this.numReadInterval.Location = new System.Drawing.Point(120, 32);
            this.numReadInterval.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numReadInterval.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numReadInterval.Name = "numReadInterval";
            this.numReadInterval.RightText = "ms";
            this.numReadInterval.Size = new System.Drawing.Size(200, 23);
            this.numReadInterval.TabIndex = 689;
            this.numReadInterval.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(400, 24);
            this.dialogSectionHeader2.TabIndex = 688;
            this.dialogSectionHeader2.Title = "Settings";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnSettings);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnRefresh);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddCamera);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkAutoConnect);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnConnect);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(400, 240);
            this.ultraPanel1.TabIndex = 686;
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(80, 72);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(232, 16);
            this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 653;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "<p style=\"text-align:Center;\"><span style=\"color:#555555; font-family:Arial; font-size:10pt;\">Select source and click connect</span></p>";
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(316, 88);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(23, 23);
            this.btnSettings.TabIndex = 685;
            ultraToolTipInfo2.ToolTipText = "Show Settings";
            this.ToolTipController.SetUltraToolTip(this.btnSettings, ultraToolTipInfo2);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(292, 88);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 23);
            this.btnRefresh.TabIndex = 685;
            ultraToolTipInfo1.ToolTipText = "Refresh Device List";
            this.ToolTipController.SetUltraToolTip(this.btnRefresh, ultraToolTipInfo1);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ddCamera
            // 
            this.ddCamera.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddCamera.Location = new System.Drawing.Point(80, 88);
            this.ddCamera.Name = "ddCamera";
            this.ddCamera.Size = new System.Drawing.Size(208, 24);
            this.ddCamera.TabIndex = 652;
            // 
            // chkAutoConnect
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 8F;
            appearance1.ForeColor = System.Drawing.Color.Gray;
            this.chkAutoConnect.Appearance = appearance1;
            this.chkAutoConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.chkAutoConnect.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.chkAutoConnect.Checked = true;
            this.chkAutoConnect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoConnect.Location = new System.Drawing.Point(124, 112);
            this.chkAutoConnect.Name = "chkAutoConnect";
            this.chkAutoConnect.Size = new System.Drawing.Size(144, 16);
            this.chkAutoConnect.StyleSetName = "Custom";
            this.chkAutoConnect.TabIndex = 655;
            this.chkAutoConnect.Text = "Remember connection";
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(152, 152);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.ShowFocusRect = false;
            this.btnConnect.ShowOutline = false;
            this.btnConnect.Size = new System.Drawing.Size(88, 32);
            this.btnConnect.TabIndex = 654;
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(400, 24);
            this.dialogSectionHeader1.TabIndex = 651;
            this.dialogSectionHeader1.Title = "Connection";
            // 
            // picDroidCam
            // 
            this.picDroidCam.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDroidCam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDroidCam.Location = new System.Drawing.Point(8, 8);
            this.picDroidCam.Name = "picDroidCam";
            this.picDroidCam.Size = new System.Drawing.Size(32, 32);
            this.picDroidCam.StyleSetName = "Borderless";
            this.picDroidCam.TabIndex = 686;
            ultraToolTipInfo4.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo4.ToolTipTextFormatted");
            this.ToolTipController.SetUltraToolTip(this.picDroidCam, ultraToolTipInfo4);
            this.picDroidCam.Click += new System.EventHandler(this.picDroidCam_Click);
            // 
            // tmrCheck
            // 
            this.tmrCheck.Tick += new System.EventHandler(this.tmrCheck_Tick);
            // 
            // frmScanMedicine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 495);
            this.Controls.Add(this.pnlConnection);
            this.Controls.Add(this.pnlCamera);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Camera;
            this.Name = "frmScanMedicine";
            this.SaveText = "";
            this.Text = "Scan Medicine";
            this.Theme = ValraLin.Data.Enums.Theme.Medical;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlCamera, 0);
            this.Controls.SetChildIndex(this.pnlConnection, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlCamera.ClientArea.ResumeLayout(false);
            this.pnlCamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCamera)).EndInit();
            this.pnlConnection.ClientArea.ResumeLayout(false);
            this.pnlConnection.ResumeLayout(false);
            this.pnlSettings.ClientArea.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoConnect)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlCamera;
        private System.Windows.Forms.PictureBox picCamera;
        private Infragistics.Win.Misc.UltraPanel pnlConnection;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ddCamera;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoConnect;
        private Infragistics.Win.Misc.UltraButton btnConnect;
        private System.Windows.Forms.Timer tmrCheck;
        private ValraLin.Controls.Buttons.ImageButton btnRefresh;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picDroidCam;
        private Infragistics.Win.Misc.UltraPanel pnlSettings;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Buttons.ImageButton btnSettings;
        private ValraLin.Controls.NumberEditors.PaddedEditor numReadInterval;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    }
}
