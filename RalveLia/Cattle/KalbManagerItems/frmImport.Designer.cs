namespace RalveLia.Cattle.KalbManagerItems
{
    partial class frmImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImport));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.importWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 685;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 368);
            this.panel8.TabIndex = 2;
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel2.Appearance = appearance1;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(368, 368);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel2.TabIndex = 654;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Kalb Manager";
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ctrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(368, 416);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 686;
            this.pnlAnimals.Tag = "1";
            this.pnlAnimals.Visible = false;
            // 
            // gridAnimals
            // 
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 78);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(368, 314);
            this.gridAnimals.TabIndex = 14;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            // 
            // ctrAnimals
            // 
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 392);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
            this.ctrAnimals.TabIndex = 661;
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
            this.ftrAnimals.TabIndex = 660;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnGridSetup);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.TabIndex = 655;
            // 
            // btnPrint
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance5;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(0, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 669;
            ultraToolTipInfo1.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo1);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnGridSetup
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance6;
            this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGridSetup.LeftLine = true;
            this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
            this.btnGridSetup.StyleSetName = "Toolbar";
            this.btnGridSetup.TabIndex = 667;
            this.btnGridSetup.TabStop = false;
            ultraToolTipInfo2.ToolTipText = "Grid Setup";
            this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo2);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            // 
            // btnClear
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance7;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Clear Animals";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo3);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Imported animals";
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 687;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.chkBatch);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 111);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel3.TabIndex = 631;
            // 
            // chkBatch
            // 
            this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatch.Location = new System.Drawing.Point(0, 32);
            this.chkBatch.Name = "chkBatch";
            this.chkBatch.Size = new System.Drawing.Size(368, 24);
            this.chkBatch.TabIndex = 655;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 649;
            this.dialogSectionHeader4.Title = "Actions";
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 651;
            this.summaryBox.Unit = "records";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 648;
            this.dialogSectionHeader2.Title = "Summary";
            // 
            // importWorker
            // 
            this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
            this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
            // 
            // frmImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlAnimals);
            this.Controls.Add(this.pnlSummary);
            this.Name = "frmImport";
            this.Text = "Kalb Manager Import";
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.PhsEditGrid gridAnimals;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private ValraLin.Filter.Strip ftrAnimals;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private System.ComponentModel.BackgroundWorker importWorker;
    }
}
