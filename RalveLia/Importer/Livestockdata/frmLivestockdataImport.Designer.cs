namespace RalveLia.Importer.Livestockdata
{
    partial class frmLivestockdataImport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLivestockdataImport));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.importWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlImport = new Infragistics.Win.Misc.UltraPanel();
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
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.txtDatabaseName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            this.pnlButtons.SuspendLayout();
            this.pnlImport.ClientArea.SuspendLayout();
            this.pnlImport.SuspendLayout();
            this.pnlWarning.ClientArea.SuspendLayout();
            this.pnlWarning.SuspendLayout();
            this.pnlCattle.ClientArea.SuspendLayout();
            this.pnlCattle.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // importWorker
            // 
            this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
            this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
            // 
            // pnlImport
            // 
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
            // 
            // pnlWarning
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(150)))));
            this.pnlWarning.Appearance = appearance1;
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
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Middle";
            this.lnkWarning.Appearance = appearance2;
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
            this.pnlCattle.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlCattle.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlCattle.ClientArea.Controls.Add(this.lblCattleStatusDecoder);
            this.pnlCattle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCattle.Location = new System.Drawing.Point(0, 240);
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
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.FontData.SizeInPoints = 8.5F;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblCattleStatusDecoder.Appearance = appearance3;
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
            this.ultraPanel1.ClientArea.Controls.Add(this.ddHolding);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtDatabaseName);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 152);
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
            this.ultraLabel3.Text = "Holding:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 654;
            this.ultraLabel2.Text = "Database Name:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 118;
            this.dialogSectionHeader2.Title = "Setup";
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel1.Appearance = appearance4;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 128);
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
            // txtDatabaseName
            // 
            this.txtDatabaseName.AutoSize = false;
            this.txtDatabaseName.Location = new System.Drawing.Point(128, 32);
            this.txtDatabaseName.MaxLength = 30;
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(200, 23);
            this.txtDatabaseName.TabIndex = 1;
            // 
            // ddHolding
            // 
            this.ddHolding.FindHidden = true;
            this.ddHolding.Location = new System.Drawing.Point(128, 56);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = "";
            this.ddHolding.Size = new System.Drawing.Size(232, 23);
            this.ddHolding.TabIndex = 2;
            // 
            // frmLivestockdataImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 495);
            this.Controls.Add(this.pnlImport);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
            this.Name = "frmFarmdataImport";
            this.SaveText = "Import";
            this.Text = "Farmdata Import";
            this.Theme = ValraLin.Data.Enums.Theme.Import;
            this.Controls.SetChildIndex(this.pnlImport, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlImport.ClientArea.ResumeLayout(false);
            this.pnlImport.ResumeLayout(false);
            this.pnlWarning.ClientArea.ResumeLayout(false);
            this.pnlWarning.ResumeLayout(false);
            this.pnlCattle.ClientArea.ResumeLayout(false);
            this.pnlCattle.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.BackgroundWorker importWorker;
        private Infragistics.Win.Misc.UltraPanel pnlImport;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel pnlCattle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel lblCattleStatusDecoder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlWarning;
        private Infragistics.Win.Misc.UltraLabel lblWarningTop;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWarning;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDatabaseName;
        private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;
    }
}
