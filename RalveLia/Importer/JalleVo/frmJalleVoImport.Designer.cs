namespace RalveLia.Importer.JalleVo
{
    partial class frmJalleVoImport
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJalleVoImport));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Check Farm Plan Backup Version", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.pnlDataProvider = new Infragistics.Win.Misc.UltraPanel();
            this.lnkDataProvider = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.importWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlImport = new Infragistics.Win.Misc.UltraPanel();
            this.lblVersion = new Infragistics.Win.Misc.UltraLabel();
            this.pnlWarning = new Infragistics.Win.Misc.UltraPanel();
            this.lblWarningTop = new Infragistics.Win.Misc.UltraLabel();
            this.lnkWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlCattle = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCattleStatusDecoder = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSheepWarning = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.chkSheep = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCattle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.downloader = new ValraLin.Data.Net.FtpDownload(this.components);
            this.pnlButtons.SuspendLayout();
            this.pnlDataProvider.ClientArea.SuspendLayout();
            this.pnlDataProvider.SuspendLayout();
            this.pnlImport.ClientArea.SuspendLayout();
            this.pnlImport.SuspendLayout();
            this.pnlWarning.ClientArea.SuspendLayout();
            this.pnlWarning.SuspendLayout();
            this.pnlCattle.ClientArea.SuspendLayout();
            this.pnlCattle.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCattle)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlDataProvider
            // 
            // 
            // pnlDataProvider.ClientArea
            // 
            this.pnlDataProvider.ClientArea.Controls.Add(this.lnkDataProvider);
            this.pnlDataProvider.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlDataProvider.Location = new System.Drawing.Point(0, 48);
            this.pnlDataProvider.Name = "pnlDataProvider";
            this.pnlDataProvider.Size = new System.Drawing.Size(368, 400);
            this.pnlDataProvider.StyleSetName = "DialogPanel";
            this.pnlDataProvider.TabIndex = 684;
            this.pnlDataProvider.TabStop = false;
            this.pnlDataProvider.Tag = "1";
            this.pnlDataProvider.Visible = false;
            // 
            // lnkDataProvider
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Top";
            this.lnkDataProvider.Appearance = appearance1;
            this.lnkDataProvider.Location = new System.Drawing.Point(0, 24);
            this.lnkDataProvider.Name = "lnkDataProvider";
            this.lnkDataProvider.Size = new System.Drawing.Size(368, 232);
            this.lnkDataProvider.StyleSetName = "DialogPanel";
            this.lnkDataProvider.TabIndex = 115;
            this.lnkDataProvider.TabStop = true;
            this.lnkDataProvider.Value = resources.GetString("lnkDataProvider.Value");
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 116;
            this.dialogSectionHeader5.Title = "Import";
            // 
            // importWorker
            // 
            this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
            this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
            // 
            // pnlImport
            // 
            // 
            // pnlImport.ClientArea
            // 
            this.pnlImport.ClientArea.Controls.Add(this.lblVersion);
            this.pnlImport.ClientArea.Controls.Add(this.pnlWarning);
            this.pnlImport.ClientArea.Controls.Add(this.pnlCattle);
            this.pnlImport.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlImport.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlImport.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlImport.Location = new System.Drawing.Point(0, 48);
            this.pnlImport.Name = "pnlImport";
            this.pnlImport.Size = new System.Drawing.Size(368, 400);
            this.pnlImport.StyleSetName = "DialogPanel";
            this.pnlImport.TabIndex = 685;
            this.pnlImport.TabStop = false;
            this.pnlImport.Tag = "1";
            this.pnlImport.Visible = false;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVersion.Location = new System.Drawing.Point(344, 2);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(20, 20);
            this.lblVersion.StyleSetName = "PanelHeader";
            this.lblVersion.TabIndex = 671;
            ultraToolTipInfo1.ToolTipText = "Check Farm Plan Backup Version";
            this.InfoToolTipManager.SetUltraToolTip(this.lblVersion, ultraToolTipInfo1);
            this.lblVersion.Click += new System.EventHandler(this.lblVersion_Click);
            // 
            // pnlWarning
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(150)))));
            this.pnlWarning.Appearance = appearance2;
            // 
            // pnlWarning.ClientArea
            // 
            this.pnlWarning.ClientArea.Controls.Add(this.lblWarningTop);
            this.pnlWarning.ClientArea.Controls.Add(this.lnkWarning);
            this.pnlWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlWarning.Location = new System.Drawing.Point(0, 352);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(368, 48);
            this.pnlWarning.TabIndex = 688;
            this.pnlWarning.UseAppStyling = false;
            this.pnlWarning.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblWarningTop
            // 
            this.lblWarningTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWarningTop.Location = new System.Drawing.Point(0, 0);
            this.lblWarningTop.Name = "lblWarningTop";
            this.lblWarningTop.Size = new System.Drawing.Size(368, 1);
            this.lblWarningTop.StyleSetName = "CustomControlDivider";
            this.lblWarningTop.TabIndex = 602;
            // 
            // lnkWarning
            // 
            appearance3.Cursor = System.Windows.Forms.Cursors.Default;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            appearance3.TextVAlignAsString = "Middle";
            this.lnkWarning.Appearance = appearance3;
            this.lnkWarning.Location = new System.Drawing.Point(8, 0);
            this.lnkWarning.Name = "lnkWarning";
            this.lnkWarning.Size = new System.Drawing.Size(352, 48);
            this.lnkWarning.StyleSetName = "ChoiceLabel";
            this.lnkWarning.TabIndex = 603;
            this.lnkWarning.TabStop = true;
            this.lnkWarning.UseAppStyling = false;
            this.lnkWarning.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkWarning.Value = resources.GetString("lnkWarning.Value");
            // 
            // pnlCattle
            // 
            // 
            // pnlCattle.ClientArea
            // 
            this.pnlCattle.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlCattle.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlCattle.ClientArea.Controls.Add(this.lblCattleStatusDecoder);
            this.pnlCattle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCattle.Location = new System.Drawing.Point(0, 224);
            this.pnlCattle.Name = "pnlCattle";
            this.pnlCattle.Size = new System.Drawing.Size(368, 64);
            this.pnlCattle.StyleSetName = "DialogPanel";
            this.pnlCattle.TabIndex = 687;
            this.pnlCattle.TabStop = false;
            this.pnlCattle.Tag = "1";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 653;
            this.ultraLabel1.Text = "Cattle Status:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 118;
            this.dialogSectionHeader3.Title = "Cattle";
            // 
            // lblCattleStatusDecoder
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.FontData.SizeInPoints = 8.5F;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblCattleStatusDecoder.Appearance = appearance4;
            this.lblCattleStatusDecoder.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblCattleStatusDecoder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCattleStatusDecoder.Location = new System.Drawing.Point(128, 32);
            this.lblCattleStatusDecoder.Name = "lblCattleStatusDecoder";
            this.lblCattleStatusDecoder.Size = new System.Drawing.Size(200, 23);
            this.lblCattleStatusDecoder.TabIndex = 652;
            this.lblCattleStatusDecoder.Text = "Click here to setup status decoder";
            this.lblCattleStatusDecoder.UseAppStyling = false;
            this.lblCattleStatusDecoder.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblCattleStatusDecoder.Click += new System.EventHandler(this.lblCattleStatusDecoder_Click);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSheepWarning);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkSheep);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkCattle);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 686;
            this.ultraPanel1.TabStop = false;
            this.ultraPanel1.Tag = "1";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 655;
            this.ultraLabel3.Text = "Sheep Data:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 654;
            this.ultraLabel2.Text = "Cattle Data:";
            // 
            // lblSheepWarning
            // 
            appearance5.FontData.SizeInPoints = 8F;
            appearance5.ForeColor = System.Drawing.Color.Gray;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.lblSheepWarning.Appearance = appearance5;
            this.lblSheepWarning.Location = new System.Drawing.Point(152, 56);
            this.lblSheepWarning.Name = "lblSheepWarning";
            this.lblSheepWarning.Size = new System.Drawing.Size(208, 23);
            this.lblSheepWarning.StyleSetName = "GrayNoteLabel";
            this.lblSheepWarning.TabIndex = 652;
            this.lblSheepWarning.Text = "(May take a significant amount of time)";
            this.lblSheepWarning.Visible = false;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 118;
            this.dialogSectionHeader2.Title = "Data to Import";
            // 
            // chkSheep
            // 
            this.chkSheep.Location = new System.Drawing.Point(128, 56);
            this.chkSheep.Name = "chkSheep";
            this.chkSheep.Size = new System.Drawing.Size(16, 20);
            this.chkSheep.TabIndex = 0;
            this.chkSheep.CheckedChanged += new System.EventHandler(this.chkSheep_CheckedChanged);
            // 
            // chkCattle
            // 
            this.chkCattle.Checked = true;
            this.chkCattle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCattle.Location = new System.Drawing.Point(128, 32);
            this.chkCattle.Name = "chkCattle";
            this.chkCattle.Size = new System.Drawing.Size(16, 20);
            this.chkCattle.TabIndex = 0;
            this.chkCattle.CheckedChanged += new System.EventHandler(this.chkCattle_CheckedChanged);
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel1.Appearance = appearance6;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 112);
            this.ultraFormattedLinkLabel1.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel1.TabIndex = 115;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 116;
            this.dialogSectionHeader1.Title = "Import";
            // 
            // downloader
            // 
            this.downloader.WorkerReportsProgress = true;
            this.downloader.WorkerSupportsCancellation = true;
            this.downloader.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.downloader_ProgressChanged);
            this.downloader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloader_RunWorkerCompleted);
            // 
            // frmJalleVoImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 495);
            this.Controls.Add(this.pnlImport);
            this.Controls.Add(this.pnlDataProvider);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Import;
            this.Name = "frmJalleVoImport";
            this.SaveText = "Import";
            this.ShowSettings = true;
            this.Text = "Farm Plan Import";
            this.Theme = ValraLin.Data.Enums.Theme.Green;
            this.Controls.SetChildIndex(this.pnlDataProvider, 0);
            this.Controls.SetChildIndex(this.pnlImport, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlDataProvider.ClientArea.ResumeLayout(false);
            this.pnlDataProvider.ResumeLayout(false);
            this.pnlImport.ClientArea.ResumeLayout(false);
            this.pnlImport.ResumeLayout(false);
            this.pnlWarning.ClientArea.ResumeLayout(false);
            this.pnlWarning.ResumeLayout(false);
            this.pnlCattle.ClientArea.ResumeLayout(false);
            this.pnlCattle.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSheep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCattle)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlDataProvider;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDataProvider;
        private System.ComponentModel.BackgroundWorker importWorker;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraPanel pnlImport;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheep;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCattle;
        private ValraLin.Data.Net.FtpDownload downloader;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel pnlCattle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel lblCattleStatusDecoder;
        private Infragistics.Win.Misc.UltraLabel lblSheepWarning;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlWarning;
        private Infragistics.Win.Misc.UltraLabel lblWarningTop;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWarning;
        private Infragistics.Win.Misc.UltraLabel lblVersion;
    }
}
