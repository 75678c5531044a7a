namespace RalveLia.Cattle.SaleItems
{
    partial class frmKillSheet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKillSheet));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPostSale = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddFormat = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblFormat = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlResults = new Infragistics.Win.Misc.UltraPanel();
            this.gridFailure = new ValraLin.Grid.PhsGrid();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblFailure = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlResultSuccess = new Infragistics.Win.Misc.UltraPanel();
            this.lblSuccess = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.importWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostSale)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).BeginInit();
            this.pnlResults.ClientArea.SuspendLayout();
            this.pnlResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFailure)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlResultSuccess.ClientArea.SuspendLayout();
            this.pnlResultSuccess.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(144, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel5.StyleSetName = "GrayNoteLabel";
            this.ultraLabel5.TabIndex = 657;
            this.ultraLabel5.Text = "(Opens post sale editor on exit)";
            // 
            // chkPostSale
            // 
            this.chkPostSale.Checked = true;
            this.chkPostSale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPostSale.Location = new System.Drawing.Point(128, 32);
            this.chkPostSale.Name = "chkPostSale";
            this.chkPostSale.Size = new System.Drawing.Size(16, 23);
            this.chkPostSale.TabIndex = 2;
            this.chkPostSale.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 633;
            this.ultraLabel1.Text = "Show Imports:";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.ultraLabel5);
            this.panel8.ClientArea.Controls.Add(this.chkPostSale);
            this.panel8.ClientArea.Controls.Add(this.ddFormat);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.lblFormat);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 64);
            this.panel8.TabIndex = 1;
            // 
            // ddFormat
            // 
            this.ddFormat.AutoSize = false;
            this.ddFormat.DefaultValue = 0;
            this.ddFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddFormat.Location = new System.Drawing.Point(128, 8);
            this.ddFormat.Name = "ddFormat";
            this.ddFormat.Size = new System.Drawing.Size(200, 23);
            this.ddFormat.TabIndex = 1;
            this.ddFormat.Value = 0;
            this.ddFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFormat.Validating += new System.ComponentModel.CancelEventHandler(this.ddFormat_Validating);
            // 
            // lblFormat
            // 
            this.lblFormat.Location = new System.Drawing.Point(0, 8);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(120, 23);
            this.lblFormat.StyleSetName = "MandatoryLabel";
            this.lblFormat.TabIndex = 587;
            this.lblFormat.Text = "Format:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Kill Sheet";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 359);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 644;
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.PaleGreen;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance1;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 360);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(368, 56);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 656;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // pnlResults
            // 
            // 
            // pnlResults.ClientArea
            // 
            this.pnlResults.ClientArea.Controls.Add(this.gridFailure);
            this.pnlResults.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlResults.ClientArea.Controls.Add(this.pnlResultSuccess);
            this.pnlResults.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlResults.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlResults.Location = new System.Drawing.Point(0, 48);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(368, 416);
            this.pnlResults.StyleSetName = "DialogPanel";
            this.pnlResults.TabIndex = 679;
            this.pnlResults.Tag = "1";
            this.pnlResults.Visible = false;
            // 
            // gridFailure
            // 
            this.gridFailure.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFailure.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFailure.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridFailure.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFailure.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridFailure.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFailure.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridFailure.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridFailure.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFailure.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridFailure.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFailure.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridFailure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFailure.LayoutName = null;
            this.gridFailure.Location = new System.Drawing.Point(0, 88);
            this.gridFailure.Name = "gridFailure";
            this.gridFailure.PhsLayout = null;
            this.gridFailure.Size = new System.Drawing.Size(368, 327);
            this.gridFailure.TabIndex = 648;
            this.gridFailure.Text = "grid1";
            this.gridFailure.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFailure_InitializeLayout);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFailure);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 56);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.TabIndex = 2;
            // 
            // lblFailure
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 9.75F;
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            appearance5.TextVAlignAsString = "Middle";
            this.lblFailure.Appearance = appearance5;
            this.lblFailure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFailure.Location = new System.Drawing.Point(0, 0);
            this.lblFailure.Name = "lblFailure";
            this.lblFailure.Padding = new System.Drawing.Size(5, 0);
            this.lblFailure.Size = new System.Drawing.Size(368, 32);
            this.lblFailure.StyleSetName = "Custom";
            this.lblFailure.TabIndex = 658;
            this.lblFailure.TabStop = true;
            this.lblFailure.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Sales for the XXX cattle below could not be found</span><br/></p>";
            // 
            // pnlResultSuccess
            // 
            // 
            // pnlResultSuccess.ClientArea
            // 
            this.pnlResultSuccess.ClientArea.Controls.Add(this.lblSuccess);
            this.pnlResultSuccess.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlResultSuccess.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResultSuccess.Location = new System.Drawing.Point(0, 24);
            this.pnlResultSuccess.Name = "pnlResultSuccess";
            this.pnlResultSuccess.Size = new System.Drawing.Size(368, 32);
            this.pnlResultSuccess.TabIndex = 1;
            // 
            // lblSuccess
            // 
            appearance6.BackColor = System.Drawing.Color.PaleGreen;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            appearance6.TextVAlignAsString = "Middle";
            this.lblSuccess.Appearance = appearance6;
            this.lblSuccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSuccess.Location = new System.Drawing.Point(0, 0);
            this.lblSuccess.Name = "lblSuccess";
            this.lblSuccess.Padding = new System.Drawing.Size(5, 0);
            this.lblSuccess.Size = new System.Drawing.Size(368, 31);
            this.lblSuccess.StyleSetName = "Custom";
            this.lblSuccess.TabIndex = 657;
            this.lblSuccess.TabStop = true;
            this.lblSuccess.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">XXX cattle sales update</span><br/></p>";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 587;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 647;
            this.dialogSectionHeader1.Title = "Results";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 415);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 644;
            // 
            // importWorker
            // 
            this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
            this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
            // 
            // frmKillSheet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlResults);
            this.Name = "frmKillSheet";
            this.SaveText = "Import";
            this.Text = "Import Kill Sheet";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlResults, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPostSale)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).EndInit();
            this.pnlResults.ClientArea.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFailure)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlResultSuccess.ClientArea.ResumeLayout(false);
            this.pnlResultSuccess.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lblFormat;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private ValraLin.Controls.DropDowns.IntDropDown ddFormat;
        private Infragistics.Win.Misc.UltraPanel pnlResults;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel pnlResultSuccess;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblFailure;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblSuccess;
        private ValraLin.Grid.PhsGrid gridFailure;
        private System.ComponentModel.BackgroundWorker importWorker;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPostSale;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
