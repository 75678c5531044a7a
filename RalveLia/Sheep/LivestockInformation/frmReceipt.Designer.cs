namespace RalveLia.Sheep.LivestockInformation
{
    partial class frmReceipt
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Change Date Range", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridApplications = new ValraLin.Grid.CyvirenGrid();
            this.ftrApplications = new ValraLin.Filter.Strip();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridConfirmations = new ValraLin.Grid.CyvirenGrid();
            this.ftrConfirmations = new ValraLin.Filter.Strip();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblRalveLiaData = new Infragistics.Win.Misc.UltraLabel();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.picDateRange = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblDateRange = new Infragistics.Win.Misc.UltraLabel();
            this.picLegend = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridApplications)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfirmations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.lblRalveLiaData);
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(784, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gridApplications);
            this.ultraTabPageControl1.Controls.Add(this.ftrApplications);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(780, 389);
            // 
            // gridApplications
            // 
            this.gridApplications.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridApplications.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplications.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridApplications.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplications.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridApplications.DisplayLayout.MaxColScrollRegions = 1;
            this.gridApplications.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridApplications.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridApplications.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridApplications.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridApplications.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridApplications.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridApplications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridApplications.LayoutName = null;
            this.gridApplications.Location = new System.Drawing.Point(0, 22);
            this.gridApplications.Name = "gridApplications";
            this.gridApplications.CyvirenLayout = null;
            this.gridApplications.Size = new System.Drawing.Size(780, 367);
            this.gridApplications.StyleSetName = "PrintScreen";
            this.gridApplications.TabIndex = 676;
            this.gridApplications.Text = "grid1";
            this.gridApplications.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridApplications_InitializeLayout);
            this.gridApplications.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridApplications_InitializeRow);
            this.gridApplications.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridApplications_ClickCell);
            this.gridApplications.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridApplications_DoubleClickRow);
            this.gridApplications.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridApplications.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrApplications
            // 
            this.ftrApplications.BackColor = System.Drawing.Color.White;
            this.ftrApplications.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrApplications.FixedFilter = "";
            this.ftrApplications.Location = new System.Drawing.Point(0, 0);
            this.ftrApplications.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrApplications.Name = "ftrApplications";
            this.ftrApplications.Size = new System.Drawing.Size(780, 22);
            this.ftrApplications.TabIndex = 677;
            this.ftrApplications.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrApplications_FilterChanged);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridConfirmations);
            this.ultraTabPageControl2.Controls.Add(this.ftrConfirmations);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(780, 389);
            // 
            // gridConfirmations
            // 
            this.gridConfirmations.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridConfirmations.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridConfirmations.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridConfirmations.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridConfirmations.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridConfirmations.DisplayLayout.MaxColScrollRegions = 1;
            this.gridConfirmations.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridConfirmations.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridConfirmations.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridConfirmations.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridConfirmations.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridConfirmations.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridConfirmations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConfirmations.LayoutName = null;
            this.gridConfirmations.Location = new System.Drawing.Point(0, 22);
            this.gridConfirmations.Name = "gridConfirmations";
            this.gridConfirmations.CyvirenLayout = null;
            this.gridConfirmations.Size = new System.Drawing.Size(780, 367);
            this.gridConfirmations.StyleSetName = "PrintScreen";
            this.gridConfirmations.TabIndex = 678;
            this.gridConfirmations.Text = "grid1";
            this.gridConfirmations.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridConfirmations_InitializeLayout);
            this.gridConfirmations.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridConfirmations_InitializeRow);
            this.gridConfirmations.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridConfirmations_ClickCell);
            this.gridConfirmations.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridConfirmations_DoubleClickRow);
            this.gridConfirmations.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridConfirmations.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrConfirmations
            // 
            this.ftrConfirmations.BackColor = System.Drawing.Color.White;
            this.ftrConfirmations.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrConfirmations.FixedFilter = "";
            this.ftrConfirmations.Location = new System.Drawing.Point(0, 0);
            this.ftrConfirmations.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrConfirmations.Name = "ftrConfirmations";
            this.ftrConfirmations.Size = new System.Drawing.Size(780, 22);
            this.ftrConfirmations.TabIndex = 679;
            this.ftrConfirmations.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrConfirmations_FilterChanged);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(682, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 686;
            // 
            // lblRalveLiaData
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            appearance7.FontData.Name = "Arial";
            appearance7.FontData.SizeInPoints = 8F;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextVAlignAsString = "Middle";
            this.lblRalveLiaData.Appearance = appearance7;
            this.lblRalveLiaData.Location = new System.Drawing.Point(4, 0);
            this.lblRalveLiaData.Name = "lblRalveLiaData";
            this.lblRalveLiaData.Size = new System.Drawing.Size(412, 48);
            this.lblRalveLiaData.StyleSetName = "Custom";
            this.lblRalveLiaData.TabIndex = 671;
            this.lblRalveLiaData.Text = "Purple text is data from your RalveLia records, not necessarily what was sent to Livestock Information. Click the print icon to see the acutal reciept";
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(784, 416);
            this.tbcTabs.StyleSetName = "PrintScreen";
            this.tbcTabs.TabIndex = 691;
            ultraTab1.Key = "Applications";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Applications";
            ultraTab2.Key = "Confirmations";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Confirmations";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tbcTabs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tcbTabs_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(780, 389);
            // 
            // picDateRange
            // 
            this.picDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picDateRange.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDateRange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDateRange.Location = new System.Drawing.Point(744, 51);
            this.picDateRange.Name = "picDateRange";
            this.picDateRange.Size = new System.Drawing.Size(16, 16);
            this.picDateRange.StyleSetName = "PrintScreen";
            this.picDateRange.TabIndex = 696;
            ultraToolTipInfo1.ToolTipText = "Change Date Range";
            this.ToolTipController.SetUltraToolTip(this.picDateRange, ultraToolTipInfo1);
            this.picDateRange.Click += new System.EventHandler(this.picDateRange_Click);
            // 
            // lblDateRange
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.lblDateRange.Appearance = appearance8;
            this.lblDateRange.Location = new System.Drawing.Point(328, 51);
            this.lblDateRange.Name = "lblDateRange";
            this.lblDateRange.Size = new System.Drawing.Size(412, 17);
            this.lblDateRange.StyleSetName = "Custom";
            this.lblDateRange.TabIndex = 697;
            this.lblDateRange.Text = "88/88/8888 - 88/88/8888";
            // 
            // picLegend
            // 
            this.picLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLegend.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLegend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLegend.Location = new System.Drawing.Point(760, 51);
            this.picLegend.Name = "picLegend";
            this.picLegend.Size = new System.Drawing.Size(16, 16);
            this.picLegend.StyleSetName = "PrintScreen";
            this.picLegend.TabIndex = 698;
            this.picLegend.MouseEnter += new System.EventHandler(this.btnLegend_MouseEnter);
            this.picLegend.MouseLeave += new System.EventHandler(this.btnLegend_MouseLeave);
            // 
            // frmReceipt
            // 
            this.AutoLoadData = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.picLegend);
            this.Controls.Add(this.lblDateRange);
            this.Controls.Add(this.picDateRange);
            this.Controls.Add(this.tbcTabs);
            this.Controls.Add(this.picLogo);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Print;
            this.Name = "frmReceipt";
            this.SaveText = "";
            this.Text = "Livestock Information Receipts";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.Controls.SetChildIndex(this.picDateRange, 0);
            this.Controls.SetChildIndex(this.lblDateRange, 0);
            this.Controls.SetChildIndex(this.picLegend, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridApplications)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConfirmations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected ValraLin.Grid.CyvirenGrid gridApplications;
        protected ValraLin.Filter.Strip ftrApplications;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraLabel lblRalveLiaData;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picDateRange;
        private Infragistics.Win.Misc.UltraLabel lblDateRange;
        protected ValraLin.Grid.CyvirenGrid gridConfirmations;
        protected ValraLin.Filter.Strip ftrConfirmations;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLegend;
    }
}
