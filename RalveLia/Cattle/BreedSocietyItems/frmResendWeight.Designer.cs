namespace RalveLia.Cattle.BreedSocietyItems
{
    partial class frmResendWeight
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResendWeight));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.checkWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlSuccess = new Infragistics.Win.Misc.UltraPanel();
            this.lnkMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlFailed = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrSociety = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.pnlButtons.SuspendLayout();
            this.pnlSuccess.ClientArea.SuspendLayout();
            this.pnlSuccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.pnlFailed.ClientArea.SuspendLayout();
            this.pnlFailed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(512, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // checkWorker
            // 
            this.checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkWorker_DoWork);
            this.checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkWorker_RunWorkerCompleted);
            // 
            // pnlSuccess
            // 
            this.pnlSuccess.ClientArea.Controls.Add(this.hdrSociety);
            this.pnlSuccess.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlSuccess.ClientArea.Controls.Add(this.lnkMessage);
            this.pnlSuccess.ClientArea.Controls.Add(this.picStatus);
            this.pnlSuccess.Location = new System.Drawing.Point(0, 48);
            this.pnlSuccess.Name = "pnlSuccess";
            this.pnlSuccess.Size = new System.Drawing.Size(512, 368);
            this.pnlSuccess.StyleSetName = "Custom";
            this.pnlSuccess.TabIndex = 677;
            this.pnlSuccess.Visible = false;
            // 
            // lnkMessage
            // 
            this.lnkMessage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.lnkMessage.Appearance = appearance1;
            this.lnkMessage.Location = new System.Drawing.Point(64, 112);
            this.lnkMessage.Name = "lnkMessage";
            this.lnkMessage.Size = new System.Drawing.Size(384, 40);
            this.lnkMessage.StyleSetName = "Custom";
            this.lnkMessage.TabIndex = 0;
            this.lnkMessage.TabStop = true;
            this.lnkMessage.Value = resources.GetString("lnkMessage.Value");
            // 
            // picStatus
            // 
            this.picStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picStatus.Location = new System.Drawing.Point(240, 72);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(32, 32);
            this.picStatus.TabIndex = 117;
            this.picStatus.TabStop = false;
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance2.BorderColor = System.Drawing.Color.Red;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance2;
            this.ultraFormattedLinkLabel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(72, 168);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 96);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 118;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // pnlFailed
            // 
            this.pnlFailed.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlFailed.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlFailed.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlFailed.Location = new System.Drawing.Point(0, 48);
            this.pnlFailed.Name = "pnlFailed";
            this.pnlFailed.Size = new System.Drawing.Size(512, 368);
            this.pnlFailed.StyleSetName = "Custom";
            this.pnlFailed.TabIndex = 678;
            this.pnlFailed.Visible = false;
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel3.Appearance = appearance3;
            this.ultraFormattedLinkLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(512, 80);
            this.ultraFormattedLinkLabel3.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel3.TabIndex = 0;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            // 
            // hdrSociety
            // 
            this.hdrSociety.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrSociety.Location = new System.Drawing.Point(0, 0);
            this.hdrSociety.Name = "hdrSociety";
            this.hdrSociety.Size = new System.Drawing.Size(512, 24);
            this.hdrSociety.TabIndex = 644;
            this.hdrSociety.Title = "Weights";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(512, 24);
            this.dialogSectionHeader1.TabIndex = 645;
            this.dialogSectionHeader1.Title = "Weights";
            // 
            // gridAnimals
            // 
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 104);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(512, 264);
            this.gridAnimals.StyleSetName = "PrintScreen";
            this.gridAnimals.TabIndex = 646;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            // 
            // frmResendWeight
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(512, 463);
            this.Controls.Add(this.pnlSuccess);
            this.Controls.Add(this.pnlFailed);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Information;
            this.Name = "frmResendWeight";
            this.SaveText = "";
            this.Text = "Breed Society";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlFailed, 0);
            this.Controls.SetChildIndex(this.pnlSuccess, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSuccess.ClientArea.ResumeLayout(false);
            this.pnlSuccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.pnlFailed.ClientArea.ResumeLayout(false);
            this.pnlFailed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.BackgroundWorker checkWorker;
        private Infragistics.Win.Misc.UltraPanel pnlSuccess;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkMessage;
        private System.Windows.Forms.PictureBox picStatus;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlFailed;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private ValraLin.Controls.DialogSectionHeader hdrSociety;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Grid.PhsEditGrid gridAnimals;
    }
}
