namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    partial class frmRalleToSend
    {
        #region Non-Designer Generated
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }
        #endregion Non-Designer Generated

        #region Designer Generated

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRalleToSend));
            this.pnlFailures = new Infragistics.Win.Misc.UltraPanel();
            this.gridResults = new ValraLin.Grid.PhsEditGrid();
            this.pnlRegistrations = new Infragistics.Win.Misc.UltraPanel();
            this.lblWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrResult = new ValraLin.Controls.DialogSectionHeader();
            this.sendWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.SuspendLayout();
            this.pnlFailures.ClientArea.SuspendLayout();
            this.pnlFailures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResults)).BeginInit();
            this.pnlRegistrations.ClientArea.SuspendLayout();
            this.pnlRegistrations.SuspendLayout();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 367);
            this.pnlButtons.Size = new System.Drawing.Size(632, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlFailures
            // 
            this.pnlFailures.AutoScroll = true;
            // 
            // pnlFailures.ClientArea
            // 
            this.pnlFailures.ClientArea.Controls.Add(this.gridResults);
            this.pnlFailures.ClientArea.Controls.Add(this.pnlRegistrations);
            this.pnlFailures.ClientArea.Controls.Add(this.hdrResult);
            this.pnlFailures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFailures.Location = new System.Drawing.Point(0, 0);
            this.pnlFailures.Name = "pnlFailures";
            this.pnlFailures.Size = new System.Drawing.Size(632, 320);
            this.pnlFailures.TabIndex = 105;
            // 
            // gridResults
            // 
            this.gridResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridResults.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridResults.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridResults.DisplayLayout.MaxBandDepth = 1;
            this.gridResults.DisplayLayout.MaxColScrollRegions = 1;
            this.gridResults.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridResults.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResults.LayoutName = null;
            this.gridResults.Location = new System.Drawing.Point(0, 24);
            this.gridResults.Name = "gridResults";
            this.gridResults.PhsLayout = null;
            this.gridResults.Size = new System.Drawing.Size(632, 224);
            this.gridResults.StyleSetName = "PrintScreen";
            this.gridResults.TabIndex = 651;
            this.gridResults.Text = "grid1";
            this.gridResults.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFailures_InitializeLayout);
            this.gridResults.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridFailures_InitializeRow);
            this.gridResults.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridResults_ClickCell);
            // 
            // pnlRegistrations
            // 
            // 
            // pnlRegistrations.ClientArea
            // 
            this.pnlRegistrations.ClientArea.Controls.Add(this.lblWarning);
            this.pnlRegistrations.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlRegistrations.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRegistrations.Location = new System.Drawing.Point(0, 248);
            this.pnlRegistrations.Name = "pnlRegistrations";
            this.pnlRegistrations.Size = new System.Drawing.Size(632, 72);
            this.pnlRegistrations.TabIndex = 652;
            this.pnlRegistrations.Visible = false;
            // 
            // lblWarning
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(255)))), ((int)(((byte)(210)))));
            appearance4.TextVAlignAsString = "Middle";
            this.lblWarning.Appearance = appearance4;
            this.lblWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarning.Location = new System.Drawing.Point(0, 1);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(632, 71);
            this.lblWarning.StyleSetName = "Custom";
            this.lblWarning.TabIndex = 0;
            this.lblWarning.TabStop = true;
            this.lblWarning.Value = resources.GetString("lblWarning.Value");
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(632, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 1;
            // 
            // hdrResult
            // 
            this.hdrResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResult.Location = new System.Drawing.Point(0, 0);
            this.hdrResult.Name = "hdrResult";
            this.hdrResult.Size = new System.Drawing.Size(632, 24);
            this.hdrResult.TabIndex = 650;
            this.hdrResult.Title = "Results";
            // 
            // sendWorker
            // 
            this.sendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendWorker_DoWork);
            this.sendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendWorker_RunWorkerCompleted);
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlFailures);
            this.pnlContent.Location = new System.Drawing.Point(0, 48);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(632, 320);
            this.pnlContent.StyleSetName = "DialogPanel";
            this.pnlContent.TabIndex = 679;
            // 
            // frmRalleToSend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(632, 415);
            this.Controls.Add(this.pnlContent);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Wizard;
            this.Name = "frmPedigreePlusSend";
            this.SaveText = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send Submissions";
            this.Theme = ValraLin.Data.Enums.Theme.Office;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlFailures.ClientArea.ResumeLayout(false);
            this.pnlFailures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResults)).EndInit();
            this.pnlRegistrations.ClientArea.ResumeLayout(false);
            this.pnlRegistrations.ResumeLayout(false);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Designer Generated

        #region Instance Members:

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlFailures;
        private System.ComponentModel.BackgroundWorker sendWorker;
        private ValraLin.Controls.DialogSectionHeader hdrResult;
        private ValraLin.Grid.PhsEditGrid gridResults;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraPanel pnlRegistrations;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblWarning;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        #endregion Instance Members
    }
}
