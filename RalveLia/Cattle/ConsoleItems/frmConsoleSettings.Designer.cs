namespace RalveLia.Cattle.ConsoleItems
{
    partial class frmConsoleSettings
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.chkTagBucketAllowAdd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numColumns = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlHighlight = new Infragistics.Win.Misc.UltraPanel();
            this.chkHighlightDlwg = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkHighlightDlwgSetup = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.clrActive = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.chkHighlightWeight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkHighlightActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkHighlightWeightSetup = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.chkCheckOnFarm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnkCheckExists = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.chkBodyConditionIncludeHalves = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTagBucketAllowAdd)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numColumns)).BeginInit();
            this.pnlHighlight.ClientArea.SuspendLayout();
            this.pnlHighlight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHighlightDlwg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHighlightWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHighlightActive)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckOnFarm)).BeginInit();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBodyConditionIncludeHalves)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 439);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlHighlight);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 392);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.chkTagBucketAllowAdd);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 328);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel3.TabIndex = 5;
            // 
            // chkTagBucketAllowAdd
            // 
            this.chkTagBucketAllowAdd.Location = new System.Drawing.Point(128, 8);
            this.chkTagBucketAllowAdd.Name = "chkTagBucketAllowAdd";
            this.chkTagBucketAllowAdd.Size = new System.Drawing.Size(16, 23);
            this.chkTagBucketAllowAdd.TabIndex = 1;
            this.chkTagBucketAllowAdd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 642;
            this.ultraLabel4.Text = "Allow Add:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 304);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 655;
            this.dialogSectionHeader4.Title = "Tag Bucket";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.numColumns);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 264);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel1.TabIndex = 4;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 642;
            this.ultraLabel1.Text = "Output Columns:";
            // 
            // numColumns
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numColumns.Appearance = appearance1;
            this.numColumns.AsDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numColumns.AutoSize = false;
            this.numColumns.Location = new System.Drawing.Point(128, 8);
            this.numColumns.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numColumns.MaxLength = 1;
            this.numColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numColumns.Name = "numColumns";
            this.numColumns.Size = new System.Drawing.Size(200, 23);
            this.numColumns.TabIndex = 1;
            this.numColumns.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 240);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 650;
            this.dialogSectionHeader1.Title = "Outputs";
            // 
            // pnlHighlight
            // 
            // 
            // pnlHighlight.ClientArea
            // 
            this.pnlHighlight.ClientArea.Controls.Add(this.chkHighlightDlwg);
            this.pnlHighlight.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlHighlight.ClientArea.Controls.Add(this.lnkHighlightDlwgSetup);
            this.pnlHighlight.ClientArea.Controls.Add(this.clrActive);
            this.pnlHighlight.ClientArea.Controls.Add(this.chkHighlightWeight);
            this.pnlHighlight.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlHighlight.ClientArea.Controls.Add(this.chkHighlightActive);
            this.pnlHighlight.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlHighlight.ClientArea.Controls.Add(this.lnkHighlightWeightSetup);
            this.pnlHighlight.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHighlight.Location = new System.Drawing.Point(0, 88);
            this.pnlHighlight.Name = "pnlHighlight";
            this.pnlHighlight.Size = new System.Drawing.Size(368, 88);
            this.pnlHighlight.TabIndex = 2;
            // 
            // chkHighlightDlwg
            // 
            this.chkHighlightDlwg.Location = new System.Drawing.Point(128, 56);
            this.chkHighlightDlwg.Name = "chkHighlightDlwg";
            this.chkHighlightDlwg.Size = new System.Drawing.Size(16, 23);
            this.chkHighlightDlwg.TabIndex = 4;
            this.chkHighlightDlwg.CheckedChanged += new System.EventHandler(this.DraftPoints_CheckedChanged);
            this.chkHighlightDlwg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 670;
            this.ultraLabel5.Text = "DLWG:";
            // 
            // lnkHighlightDlwgSetup
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.ForeColor = System.Drawing.Color.DimGray;
            appearance2.TextVAlignAsString = "Middle";
            this.lnkHighlightDlwgSetup.Appearance = appearance2;
            this.lnkHighlightDlwgSetup.Location = new System.Drawing.Point(136, 56);
            this.lnkHighlightDlwgSetup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkHighlightDlwgSetup.Name = "lnkHighlightDlwgSetup";
            this.lnkHighlightDlwgSetup.Padding = new System.Drawing.Size(15, 0);
            this.lnkHighlightDlwgSetup.Size = new System.Drawing.Size(224, 24);
            this.lnkHighlightDlwgSetup.TabIndex = 671;
            this.lnkHighlightDlwgSetup.TabStop = true;
            this.lnkHighlightDlwgSetup.UseAppStyling = false;
            this.lnkHighlightDlwgSetup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkHighlightDlwgSetup.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click" +
    " <a title=\"Reset\" href=\"Setup\">here </a>to setup draft points)&edsp;</span></p>";
            this.lnkHighlightDlwgSetup.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkHighlightDlwgSetup_LinkClicked);
            // 
            // clrActive
            // 
            this.clrActive.Location = new System.Drawing.Point(152, 8);
            this.clrActive.Name = "clrActive";
            this.clrActive.Size = new System.Drawing.Size(176, 24);
            this.clrActive.TabIndex = 2;
            this.clrActive.Text = "Control";
            this.clrActive.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkHighlightWeight
            // 
            this.chkHighlightWeight.Location = new System.Drawing.Point(128, 32);
            this.chkHighlightWeight.Name = "chkHighlightWeight";
            this.chkHighlightWeight.Size = new System.Drawing.Size(16, 23);
            this.chkHighlightWeight.TabIndex = 3;
            this.chkHighlightWeight.CheckedChanged += new System.EventHandler(this.DraftPoints_CheckedChanged);
            this.chkHighlightWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 643;
            this.ultraLabel3.Text = "Weight:";
            // 
            // chkHighlightActive
            // 
            this.chkHighlightActive.Checked = true;
            this.chkHighlightActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHighlightActive.Location = new System.Drawing.Point(128, 8);
            this.chkHighlightActive.Name = "chkHighlightActive";
            this.chkHighlightActive.Size = new System.Drawing.Size(16, 23);
            this.chkHighlightActive.TabIndex = 1;
            this.chkHighlightActive.CheckedChanged += new System.EventHandler(this.chkHighlightActive_CheckedChanged);
            this.chkHighlightActive.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 642;
            this.ultraLabel2.Text = "Active Animal:";
            // 
            // lnkHighlightWeightSetup
            // 
            appearance3.FontData.Name = "Arial";
            appearance3.ForeColor = System.Drawing.Color.DimGray;
            appearance3.TextVAlignAsString = "Middle";
            this.lnkHighlightWeightSetup.Appearance = appearance3;
            this.lnkHighlightWeightSetup.Location = new System.Drawing.Point(136, 32);
            this.lnkHighlightWeightSetup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkHighlightWeightSetup.Name = "lnkHighlightWeightSetup";
            this.lnkHighlightWeightSetup.Padding = new System.Drawing.Size(15, 0);
            this.lnkHighlightWeightSetup.Size = new System.Drawing.Size(224, 24);
            this.lnkHighlightWeightSetup.TabIndex = 667;
            this.lnkHighlightWeightSetup.TabStop = true;
            this.lnkHighlightWeightSetup.UseAppStyling = false;
            this.lnkHighlightWeightSetup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkHighlightWeightSetup.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click" +
    " <a title=\"Reset\" href=\"Setup\">here </a>to setup draft points)&edsp;</span></p>";
            this.lnkHighlightWeightSetup.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkHighlightWeightSetup_LinkClicked);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 651;
            this.dialogSectionHeader2.Title = "Highlighting";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.chkCheckOnFarm);
            this.ultraPanel2.ClientArea.Controls.Add(this.lnkCheckExists);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel2.TabIndex = 1;
            // 
            // chkCheckOnFarm
            // 
            this.chkCheckOnFarm.Location = new System.Drawing.Point(128, 8);
            this.chkCheckOnFarm.Name = "chkCheckOnFarm";
            this.chkCheckOnFarm.Size = new System.Drawing.Size(16, 23);
            this.chkCheckOnFarm.TabIndex = 668;
            // 
            // lnkCheckExists
            // 
            appearance4.Cursor = System.Windows.Forms.Cursors.Help;
            appearance4.FontData.Name = "Arial";
            appearance4.ForeColor = System.Drawing.Color.DimGray;
            appearance4.TextVAlignAsString = "Middle";
            this.lnkCheckExists.Appearance = appearance4;
            this.lnkCheckExists.Location = new System.Drawing.Point(152, 8);
            this.lnkCheckExists.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkCheckExists.Name = "lnkCheckExists";
            this.lnkCheckExists.Size = new System.Drawing.Size(192, 24);
            this.lnkCheckExists.TabIndex = 669;
            this.lnkCheckExists.TabStop = true;
            this.lnkCheckExists.UseAppStyling = false;
            this.lnkCheckExists.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkCheckExists.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Only" +
    " checks on farm animals)&edsp;</span></p>";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 642;
            this.ultraLabel6.Text = "Search On Farm:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 653;
            this.dialogSectionHeader3.Title = "Animals";
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 176);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 656;
            this.dialogSectionHeader5.Title = "Body Condition Score";
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.chkBodyConditionIncludeHalves);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 200);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel4.TabIndex = 3;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 642;
            this.ultraLabel7.Text = "Include Halves:";
            // 
            // chkBodyConditionIncludeHalves
            // 
            this.chkBodyConditionIncludeHalves.Location = new System.Drawing.Point(128, 8);
            this.chkBodyConditionIncludeHalves.Name = "chkBodyConditionIncludeHalves";
            this.chkBodyConditionIncludeHalves.Size = new System.Drawing.Size(16, 23);
            this.chkBodyConditionIncludeHalves.TabIndex = 1;
            this.chkBodyConditionIncludeHalves.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // frmConsoleSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 487);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.DarkFlat;
            this.Name = "frmConsoleSettings";
            this.Text = "Console";
            this.Theme = ValraLin.Data.Enums.Theme.DarkFlat;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTagBucketAllowAdd)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numColumns)).EndInit();
            this.pnlHighlight.ClientArea.ResumeLayout(false);
            this.pnlHighlight.ClientArea.PerformLayout();
            this.pnlHighlight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkHighlightDlwg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHighlightWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHighlightActive)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckOnFarm)).EndInit();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBodyConditionIncludeHalves)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlHighlight;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHighlightWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHighlightActive;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrActive;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHighlightWeightSetup;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHighlightDlwg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHighlightDlwgSetup;
        private ValraLin.Controls.NumberEditors.NumberEditor numColumns;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCheckOnFarm;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCheckExists;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTagBucketAllowAdd;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBodyConditionIncludeHalves;
    }
}
