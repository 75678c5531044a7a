namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    partial class frmSend
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support.</summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSend));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlRejected = new Infragistics.Win.Misc.UltraPanel();
            this.lblRejected = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlAccepted = new Infragistics.Win.Misc.UltraPanel();
            this.lblAccepted = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.sendWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlRejected.ClientArea.SuspendLayout();
            this.pnlRejected.SuspendLayout();
            this.pnlAccepted.ClientArea.SuspendLayout();
            this.pnlAccepted.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(608, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // pnlAnimals.ClientArea
            // 
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(608, 416);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 113;
            this.pnlAnimals.Tag = "1";
            // 
            // gridAnimals
            // 
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 148);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(608, 268);
            this.gridAnimals.StyleSetName = "PrintScreen";
            this.gridAnimals.TabIndex = 14;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 124);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(608, 24);
            this.dialogSectionHeader1.TabIndex = 651;
            this.dialogSectionHeader1.Title = "Errors";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlRejected);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlAccepted);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(608, 100);
            this.ultraPanel1.TabIndex = 650;
            // 
            // pnlRejected.ClientArea
            // 
            this.pnlRejected.ClientArea.Controls.Add(this.lblRejected);
            // 
            // pnlRejected
            // 
            this.pnlRejected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRejected.Location = new System.Drawing.Point(304, 0);
            this.pnlRejected.Name = "pnlRejected";
            this.pnlRejected.Size = new System.Drawing.Size(304, 100);
            this.pnlRejected.TabIndex = 652;
            // 
            // lblRejected
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            appearance4.TextVAlignAsString = "Middle";
            this.lblRejected.Appearance = appearance4;
            this.lblRejected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRejected.Location = new System.Drawing.Point(0, 0);
            this.lblRejected.Name = "lblRejected";
            this.lblRejected.Size = new System.Drawing.Size(304, 100);
            this.lblRejected.StyleSetName = "Custom";
            this.lblRejected.TabIndex = 1;
            this.lblRejected.TabStop = true;
            this.lblRejected.Value = resources.GetString("lblRejected.Value");
            // 
            // pnlAccepted.ClientArea
            // 
            this.pnlAccepted.ClientArea.Controls.Add(this.lblAccepted);
            // 
            // pnlAccepted
            // 
            this.pnlAccepted.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAccepted.Location = new System.Drawing.Point(0, 0);
            this.pnlAccepted.Name = "pnlAccepted";
            this.pnlAccepted.Size = new System.Drawing.Size(304, 100);
            this.pnlAccepted.TabIndex = 651;
            // 
            // lblAccepted
            // 
            appearance5.BackColor = System.Drawing.Color.PaleGreen;
            appearance5.TextVAlignAsString = "Middle";
            this.lblAccepted.Appearance = appearance5;
            this.lblAccepted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccepted.Location = new System.Drawing.Point(0, 0);
            this.lblAccepted.Name = "lblAccepted";
            this.lblAccepted.Size = new System.Drawing.Size(304, 100);
            this.lblAccepted.StyleSetName = "Custom";
            this.lblAccepted.TabIndex = 0;
            this.lblAccepted.TabStop = true;
            this.lblAccepted.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-size:10pt;\"><span style=\"font-weight:bold; font-size:14pt;\">24</span><br/>Submissions<br/>Accepted</span><br/></p>";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(608, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Results";
            // 
            // sendWorker
            // 
            this.sendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendWorker_DoWork);
            this.sendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.sendWorker_RunWorkerCompleted);
            // 
            // frmSend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(608, 511);
            this.Controls.Add(this.pnlAnimals);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Send;
            this.Name = "frmSend";
            this.SaveText = "";
            this.Text = "ScotMoves";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlRejected.ClientArea.ResumeLayout(false);
            this.pnlRejected.ResumeLayout(false);
            this.pnlAccepted.ClientArea.ResumeLayout(false);
            this.pnlAccepted.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.PhsEditGrid gridAnimals;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private System.ComponentModel.BackgroundWorker sendWorker;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel pnlAccepted;
        private Infragistics.Win.Misc.UltraPanel pnlRejected;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblRejected;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblAccepted;
    }
}
