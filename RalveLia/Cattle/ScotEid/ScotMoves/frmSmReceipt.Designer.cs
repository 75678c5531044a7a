namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    partial class frmSmReceipt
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Change Date Range", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridReceipts = new ValraLin.Grid.PhsGrid();
            this.ftrReceipts = new ValraLin.Filter.Strip();
            this.hdrResult = new ValraLin.Controls.DialogSectionHeader();
            this.lblDateRange = new Infragistics.Win.Misc.UltraLabel();
            this.picDateRange = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 512);
            this.pnlButtons.Size = new System.Drawing.Size(712, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridReceipts);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ftrReceipts);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrResult);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(712, 464);
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // gridReceipts
            // 
            this.gridReceipts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridReceipts.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridReceipts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridReceipts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridReceipts.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridReceipts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridReceipts.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridReceipts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridReceipts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridReceipts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridReceipts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridReceipts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceipts.LayoutName = null;
            this.gridReceipts.Location = new System.Drawing.Point(0, 46);
            this.gridReceipts.Name = "gridReceipts";
            this.gridReceipts.PhsLayout = null;
            this.gridReceipts.Size = new System.Drawing.Size(712, 418);
            this.gridReceipts.StyleSetName = "PrintScreen";
            this.gridReceipts.TabIndex = 652;
            this.gridReceipts.Text = "grid1";
            this.gridReceipts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridReceipts_InitializeLayout);
            this.gridReceipts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridReceipts_InitializeRow);
            this.gridReceipts.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridReceipts_ClickCell);
            // 
            // ftrReceipts
            // 
            this.ftrReceipts.BackColor = System.Drawing.Color.White;
            this.ftrReceipts.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrReceipts.FixedFilter = "";
            this.ftrReceipts.Location = new System.Drawing.Point(0, 24);
            this.ftrReceipts.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrReceipts.Name = "ftrReceipts";
            this.ftrReceipts.Size = new System.Drawing.Size(712, 22);
            this.ftrReceipts.TabIndex = 653;
            this.ftrReceipts.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrReceipts_FilterChanged);
            // 
            // hdrResult
            // 
            this.hdrResult.BottomLine = false;
            this.hdrResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResult.Location = new System.Drawing.Point(0, 0);
            this.hdrResult.Name = "hdrResult";
            this.hdrResult.Size = new System.Drawing.Size(712, 24);
            this.hdrResult.TabIndex = 651;
            this.hdrResult.Title = "Receipts";
            // 
            // lblDateRange
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 8F;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.lblDateRange.Appearance = appearance4;
            this.lblDateRange.Location = new System.Drawing.Point(272, 28);
            this.lblDateRange.Name = "lblDateRange";
            this.lblDateRange.Size = new System.Drawing.Size(412, 17);
            this.lblDateRange.StyleSetName = "Custom";
            this.lblDateRange.TabIndex = 699;
            this.lblDateRange.Text = "88/88/8888 - 88/88/8888";
            this.lblDateRange.Visible = false;
            // 
            // picDateRange
            // 
            this.picDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picDateRange.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDateRange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDateRange.Location = new System.Drawing.Point(688, 28);
            this.picDateRange.Name = "picDateRange";
            this.picDateRange.Size = new System.Drawing.Size(16, 16);
            this.picDateRange.StyleSetName = "PrintScreen";
            this.picDateRange.TabIndex = 698;
            ultraToolTipInfo1.ToolTipText = "Change Date Range";
            this.ToolTipController.SetUltraToolTip(this.picDateRange, ultraToolTipInfo1);
            this.picDateRange.Visible = false;
            this.picDateRange.Click += new System.EventHandler(this.picDateRange_Click);
            // 
            // frmSmReceipt
            // 
            this.AutoLoadData = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(712, 560);
            this.Controls.Add(this.lblDateRange);
            this.Controls.Add(this.picDateRange);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Header;
            this.Name = "frmSmReceipt";
            this.SaveText = "";
            this.Text = "ScotMoves Receipts";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.picDateRange, 0);
            this.Controls.SetChildIndex(this.lblDateRange, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader hdrResult;
        protected ValraLin.Grid.PhsGrid gridReceipts;
        protected ValraLin.Filter.Strip ftrReceipts;
        private Infragistics.Win.Misc.UltraLabel lblDateRange;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picDateRange;
    }
}
