namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems
{
    partial class frmGrassrootsSendApplication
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrassrootsSendApplication));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.sendWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlErrors = new Infragistics.Win.Misc.UltraPanel();
            this.gridErrors = new ValraLin.Grid.PhsEditGrid();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrResult = new ValraLin.Controls.DialogSectionHeader();
            this.validateWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlEmail = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlErrors.ClientArea.SuspendLayout();
            this.pnlErrors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridErrors)).BeginInit();
            this.pnlEmail.ClientArea.SuspendLayout();
            this.pnlEmail.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 383);
            this.pnlButtons.Size = new System.Drawing.Size(544, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // sendWorker
            // 
            this.sendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendWorker_DoWork);
            this.sendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendWorker_RunWorkerCompleted);
            // 
            // pnlErrors
            // 
            this.pnlErrors.ClientArea.Controls.Add(this.gridErrors);
            this.pnlErrors.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlErrors.ClientArea.Controls.Add(this.hdrResult);
            this.pnlErrors.Location = new System.Drawing.Point(0, 48);
            this.pnlErrors.Name = "pnlErrors";
            this.pnlErrors.Size = new System.Drawing.Size(544, 336);
            this.pnlErrors.TabIndex = 677;
            this.pnlErrors.Visible = false;
            // 
            // gridErrors
            // 
            this.gridErrors.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridErrors.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridErrors.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridErrors.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridErrors.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridErrors.DisplayLayout.MaxColScrollRegions = 1;
            this.gridErrors.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridErrors.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridErrors.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridErrors.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridErrors.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.Scroll;
            this.gridErrors.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridErrors.LayoutName = null;
            this.gridErrors.Location = new System.Drawing.Point(0, 104);
            this.gridErrors.Name = "gridErrors";
            this.gridErrors.PhsLayout = null;
            this.gridErrors.Size = new System.Drawing.Size(544, 232);
            this.gridErrors.StyleSetName = "PrintScreen";
            this.gridErrors.TabIndex = 653;
            this.gridErrors.Text = "grid1";
            this.gridErrors.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridErrors_InitializeLayout);
            this.gridErrors.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridErrors_InitializeRow);
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(255, 210, 210);
            this.ultraFormattedLinkLabel1.Appearance = appearance4;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(544, 80);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 654;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // hdrResult
            // 
            this.hdrResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResult.Location = new System.Drawing.Point(0, 0);
            this.hdrResult.Name = "hdrResult";
            this.hdrResult.Size = new System.Drawing.Size(544, 24);
            this.hdrResult.TabIndex = 652;
            this.hdrResult.Title = "Submission errors";
            // 
            // validateWorker
            // 
            this.validateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.validateWorker_DoWork);
            this.validateWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.validateWorker_RunWorkerCompleted);
            // 
            // pnlEmail
            // 
            this.pnlEmail.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlEmail.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlEmail.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlEmail.Location = new System.Drawing.Point(0, 48);
            this.pnlEmail.Name = "pnlEmail";
            this.pnlEmail.Size = new System.Drawing.Size(544, 336);
            this.pnlEmail.TabIndex = 679;
            this.pnlEmail.Visible = false;
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 104);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(544, 232);
            this.pnlNotes.TabIndex = 657;
            this.pnlNotes.Title = "Additional Notes";
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(210, 255, 210);
            this.ultraFormattedLinkLabel2.Appearance = appearance5;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(544, 80);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 656;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(544, 24);
            this.dialogSectionHeader1.TabIndex = 655;
            this.dialogSectionHeader1.Title = "Send submission";
            // 
            // frmGrassrootsSendApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(544, 431);
            this.Controls.Add(this.pnlEmail);
            this.Controls.Add(this.pnlErrors);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Print;
            this.Name = "frmGrassrootsSendApplication";
            this.SaveText = "";
            this.Text = "Send Applications";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlErrors, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlEmail, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlErrors.ClientArea.ResumeLayout(false);
            this.pnlErrors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridErrors)).EndInit();
            this.pnlEmail.ClientArea.ResumeLayout(false);
            this.pnlEmail.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.BackgroundWorker sendWorker;
        private Infragistics.Win.Misc.UltraPanel pnlErrors;
        private ValraLin.Grid.PhsEditGrid gridErrors;
        private ValraLin.Controls.DialogSectionHeader hdrResult;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private System.ComponentModel.BackgroundWorker validateWorker;
        private Infragistics.Win.Misc.UltraPanel pnlEmail;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Panels.NotesSingle pnlNotes;
    }
}
