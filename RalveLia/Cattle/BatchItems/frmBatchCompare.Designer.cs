namespace RalveLia.Cattle.BatchItems
{
    partial class frmBatchCompare
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.batchgrid = new ValraLin.Grid.CyvirenGrid();
            this.batchfilter = new ValraLin.Filter.Strip();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mgroupGrid = new ValraLin.Grid.CyvirenGrid();
            this.filterManagement = new ValraLin.Filter.Strip();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.saleBatchGrid = new ValraLin.Grid.CyvirenGrid();
            this.saleBatchFilter = new ValraLin.Filter.Strip();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlWeightBirth = new RalveLia.Cattle.BatchItems.Weight.BirthWeight();
            this.pnlWeightLifeGain = new RalveLia.Cattle.BatchItems.Weight.LifeGain();
            this.pnlWeightRecentGain = new RalveLia.Cattle.BatchItems.Weight.RecentGain();
            this.pnlWeightLast = new RalveLia.Cattle.BatchItems.Weight.LastWeight();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlBreeding = new RalveLia.Cattle.BatchItems.Breeding.BreedingPanel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSalePrice = new RalveLia.Cattle.BatchItems.Costs.SalePrice();
            this.pnlBatches = new Infragistics.Win.Misc.UltraPanel();
            this.tbcBatches = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlTop = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDropRight = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDropRightData = new Infragistics.Win.Misc.UltraPanel();
            this.lblBatchQtyRight = new Infragistics.Win.Misc.UltraLabel();
            this.lblBatchCreatedRight = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBatchNameRight = new Infragistics.Win.Misc.UltraLabel();
            this.lblDropRight = new System.Windows.Forms.Label();
            this.pnlDropLeft = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDropLeftData = new Infragistics.Win.Misc.UltraPanel();
            this.lblBatchQtyLeft = new Infragistics.Win.Misc.UltraLabel();
            this.lblBatchCreatedLeft = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBatchNameLeft = new Infragistics.Win.Misc.UltraLabel();
            this.lblDropLeft = new System.Windows.Forms.Label();
            this.tbcResults = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnShowHelp = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.btnComparisonNext = new ValraLin.Controls.Buttons.ImageButton();
            this.btnComparisonBack = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ddComparisonType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.pnlChart = new Infragistics.Win.Misc.UltraPanel();
            this.picChart = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlChartToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnChartSave = new ValraLin.Controls.Buttons.ImageButton();
            this.btnChartClose = new ValraLin.Controls.Buttons.ImageButton();
            this.btnChartPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batchgrid)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mgroupGrid)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saleBatchGrid)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.pnlBatches.ClientArea.SuspendLayout();
            this.pnlBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcBatches)).BeginInit();
            this.tbcBatches.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlTop.ClientArea.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlDropRight.ClientArea.SuspendLayout();
            this.pnlDropRight.SuspendLayout();
            this.pnlDropRightData.ClientArea.SuspendLayout();
            this.pnlDropRightData.SuspendLayout();
            this.pnlDropLeft.ClientArea.SuspendLayout();
            this.pnlDropLeft.SuspendLayout();
            this.pnlDropLeftData.ClientArea.SuspendLayout();
            this.pnlDropLeftData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcResults)).BeginInit();
            this.tbcResults.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddComparisonType)).BeginInit();
            this.pnlChart.ClientArea.SuspendLayout();
            this.pnlChart.SuspendLayout();
            this.pnlChartToolbar.ClientArea.SuspendLayout();
            this.pnlChartToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.batchgrid);
            this.ultraTabPageControl1.Controls.Add(this.batchfilter);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(246, 480);
            // 
            // batchgrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.batchgrid.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.batchgrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.batchgrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.batchgrid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.batchgrid.DisplayLayout.MaxBandDepth = 1;
            this.batchgrid.DisplayLayout.MaxColScrollRegions = 1;
            this.batchgrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.batchgrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.batchgrid.DisplayLayout.Override.CellPadding = 0;
            this.batchgrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.batchgrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.batchgrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.batchgrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.batchgrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.batchgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchgrid.Location = new System.Drawing.Point(0, 22);
            this.batchgrid.Name = "batchgrid";
            this.batchgrid.Size = new System.Drawing.Size(246, 458);
            this.batchgrid.TabIndex = 115;
            this.batchgrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.batchgrid_InitializeLayout);
            this.batchgrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.batchgrid_MouseDown);
            this.batchgrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.batchgrid_MouseMove);
            this.batchgrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.batchgrid_MouseUp);
            // 
            // batchfilter
            // 
            this.batchfilter.BackColor = System.Drawing.Color.White;
            this.batchfilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.batchfilter.FixedFilter = "";
            this.batchfilter.Location = new System.Drawing.Point(0, 0);
            this.batchfilter.Name = "batchfilter";
            this.batchfilter.Size = new System.Drawing.Size(246, 22);
            this.batchfilter.TabIndex = 116;
            this.batchfilter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.batchfilter_FilterChanged);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.mgroupGrid);
            this.ultraTabPageControl2.Controls.Add(this.filterManagement);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(246, 480);
            // 
            // mgroupGrid
            // 
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.mgroupGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mgroupGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.mgroupGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mgroupGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.mgroupGrid.DisplayLayout.MaxBandDepth = 1;
            this.mgroupGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mgroupGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mgroupGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.mgroupGrid.DisplayLayout.Override.CellPadding = 0;
            this.mgroupGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mgroupGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.mgroupGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mgroupGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mgroupGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mgroupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mgroupGrid.Location = new System.Drawing.Point(0, 22);
            this.mgroupGrid.Name = "mgroupGrid";
            this.mgroupGrid.Size = new System.Drawing.Size(246, 458);
            this.mgroupGrid.TabIndex = 117;
            this.mgroupGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mgroupGrid_InitializeLayout);
            this.mgroupGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mgroupGrid_MouseDown);
            this.mgroupGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mgroupGrid_MouseMove);
            this.mgroupGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mgroupGrid_MouseUp);
            // 
            // filterManagement
            // 
            this.filterManagement.BackColor = System.Drawing.Color.White;
            this.filterManagement.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterManagement.FixedFilter = "";
            this.filterManagement.Location = new System.Drawing.Point(0, 0);
            this.filterManagement.Name = "filterManagement";
            this.filterManagement.Size = new System.Drawing.Size(246, 22);
            this.filterManagement.TabIndex = 118;
            this.filterManagement.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filterManagement_FilterChanged);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.saleBatchGrid);
            this.ultraTabPageControl6.Controls.Add(this.saleBatchFilter);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(246, 480);
            // 
            // saleBatchGrid
            // 
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.saleBatchGrid.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.saleBatchGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.saleBatchGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.saleBatchGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.saleBatchGrid.DisplayLayout.MaxBandDepth = 1;
            this.saleBatchGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.saleBatchGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.saleBatchGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.saleBatchGrid.DisplayLayout.Override.CellPadding = 0;
            this.saleBatchGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.saleBatchGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.saleBatchGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.saleBatchGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.saleBatchGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.saleBatchGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saleBatchGrid.Location = new System.Drawing.Point(0, 22);
            this.saleBatchGrid.Name = "saleBatchGrid";
            this.saleBatchGrid.Size = new System.Drawing.Size(246, 458);
            this.saleBatchGrid.TabIndex = 117;
            this.saleBatchGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.saleBatchGrid_InitializeLayout);
            this.saleBatchGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.saleBatchGrid_MouseDown);
            this.saleBatchGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.saleBatchGrid_MouseMove);
            this.saleBatchGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.saleBatchGrid_MouseUp);
            // 
            // saleBatchFilter
            // 
            this.saleBatchFilter.BackColor = System.Drawing.Color.White;
            this.saleBatchFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.saleBatchFilter.FixedFilter = "";
            this.saleBatchFilter.Location = new System.Drawing.Point(0, 0);
            this.saleBatchFilter.Name = "saleBatchFilter";
            this.saleBatchFilter.Size = new System.Drawing.Size(246, 22);
            this.saleBatchFilter.TabIndex = 118;
            this.saleBatchFilter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.salebatchfilter_FilterChanged);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.AutoScroll = true;
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl3.Controls.Add(this.pnlWeightBirth);
            this.ultraTabPageControl3.Controls.Add(this.pnlWeightLifeGain);
            this.ultraTabPageControl3.Controls.Add(this.pnlWeightRecentGain);
            this.ultraTabPageControl3.Controls.Add(this.pnlWeightLast);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(585, 435);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AllowDrop = true;
            appearance10.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel4.Appearance = appearance10;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 416);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(585, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 685;
            // 
            // pnlWeightBirth
            // 
            this.pnlWeightBirth.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWeightBirth.Location = new System.Drawing.Point(0, 312);
            this.pnlWeightBirth.Name = "pnlWeightBirth";
            this.pnlWeightBirth.Size = new System.Drawing.Size(585, 104);
            this.pnlWeightBirth.TabIndex = 684;
            this.pnlWeightBirth.ChartZoom += new ValraLin.Data.EventHandlers.ImageClickEventHandler(this.Chart_ChartZoom);
            // 
            // pnlWeightLifeGain
            // 
            this.pnlWeightLifeGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWeightLifeGain.Location = new System.Drawing.Point(0, 208);
            this.pnlWeightLifeGain.Name = "pnlWeightLifeGain";
            this.pnlWeightLifeGain.Size = new System.Drawing.Size(585, 104);
            this.pnlWeightLifeGain.TabIndex = 683;
            this.pnlWeightLifeGain.ChartZoom += new ValraLin.Data.EventHandlers.ImageClickEventHandler(this.Chart_ChartZoom);
            // 
            // pnlWeightRecentGain
            // 
            this.pnlWeightRecentGain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWeightRecentGain.Location = new System.Drawing.Point(0, 104);
            this.pnlWeightRecentGain.Name = "pnlWeightRecentGain";
            this.pnlWeightRecentGain.Size = new System.Drawing.Size(585, 104);
            this.pnlWeightRecentGain.TabIndex = 682;
            this.pnlWeightRecentGain.ChartZoom += new ValraLin.Data.EventHandlers.ImageClickEventHandler(this.Chart_ChartZoom);
            // 
            // pnlWeightLast
            // 
            this.pnlWeightLast.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWeightLast.Location = new System.Drawing.Point(0, 0);
            this.pnlWeightLast.Name = "pnlWeightLast";
            this.pnlWeightLast.Size = new System.Drawing.Size(585, 104);
            this.pnlWeightLast.TabIndex = 681;
            this.pnlWeightLast.ChartZoom += new ValraLin.Data.EventHandlers.ImageClickEventHandler(this.Chart_ChartZoom);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.AutoScroll = true;
            this.ultraTabPageControl5.Controls.Add(this.pnlBreeding);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(585, 435);
            // 
            // pnlBreeding
            // 
            this.pnlBreeding.AutoScroll = true;
            this.pnlBreeding.BackColor = System.Drawing.Color.White;
            this.pnlBreeding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBreeding.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlBreeding.Location = new System.Drawing.Point(0, 0);
            this.pnlBreeding.Name = "pnlBreeding";
            this.pnlBreeding.Size = new System.Drawing.Size(585, 435);
            this.pnlBreeding.TabIndex = 0;
            this.pnlBreeding.ChartZoom += new ValraLin.Data.EventHandlers.ImageClickEventHandler(this.Chart_ChartZoom);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.AutoScroll = true;
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl4.Controls.Add(this.pnlSalePrice);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(585, 435);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.AllowDrop = true;
            appearance11.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel16.Appearance = appearance11;
            this.ultraLabel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel16.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(585, 1);
            this.ultraLabel16.StyleSetName = "CustomControlDivider";
            this.ultraLabel16.TabIndex = 686;
            // 
            // pnlSalePrice
            // 
            this.pnlSalePrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSalePrice.Location = new System.Drawing.Point(0, 0);
            this.pnlSalePrice.Name = "pnlSalePrice";
            this.pnlSalePrice.Size = new System.Drawing.Size(585, 104);
            this.pnlSalePrice.TabIndex = 0;
            this.pnlSalePrice.ChartZoom += new ValraLin.Data.EventHandlers.ImageClickEventHandler(this.Chart_ChartZoom);
            // 
            // pnlBatches
            // 
            // 
            // pnlBatches.ClientArea
            // 
            this.pnlBatches.ClientArea.Controls.Add(this.tbcBatches);
            this.pnlBatches.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBatches.ClientArea.Controls.Add(this.ultraLabel14);
            this.pnlBatches.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBatches.Location = new System.Drawing.Point(0, 0);
            this.pnlBatches.Name = "pnlBatches";
            this.pnlBatches.Size = new System.Drawing.Size(253, 539);
            this.pnlBatches.TabIndex = 671;
            // 
            // tbcBatches
            // 
            this.tbcBatches.Controls.Add(this.ultraTabPageControl1);
            this.tbcBatches.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcBatches.Controls.Add(this.ultraTabPageControl2);
            this.tbcBatches.Controls.Add(this.ultraTabPageControl6);
            this.tbcBatches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcBatches.Location = new System.Drawing.Point(0, 32);
            this.tbcBatches.Name = "tbcBatches";
            this.tbcBatches.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcBatches.Size = new System.Drawing.Size(250, 507);
            this.tbcBatches.TabIndex = 6;
            ultraTab1.Key = "Batch";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Batches";
            ultraTab2.Key = "MGroup";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "MGroups";
            ultraTab3.Key = "SaleBatch";
            ultraTab3.TabPage = this.ultraTabPageControl6;
            ultraTab3.Text = "Sale Batches";
            this.tbcBatches.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(246, 480);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AllowDrop = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(250, 32);
            this.ultraPanel1.StyleSetName = "Darkest";
            this.ultraPanel1.TabIndex = 680;
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance12.FontData.Name = "Arial";
            this.ultraFormattedLinkLabel3.Appearance = appearance12;
            this.ultraFormattedLinkLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(250, 32);
            this.ultraFormattedLinkLabel3.StyleSetName = "DialogHeader";
            this.ultraFormattedLinkLabel3.TabIndex = 103;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:10pt;\">Batches</span>";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.AllowDrop = true;
            appearance13.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel14.Appearance = appearance13;
            this.ultraLabel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel14.Location = new System.Drawing.Point(250, 0);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(3, 539);
            this.ultraLabel14.StyleSetName = "CustomControlDivider";
            this.ultraLabel14.TabIndex = 681;
            // 
            // pnlTop
            // 
            // 
            // pnlTop.ClientArea
            // 
            this.pnlTop.ClientArea.Controls.Add(this.pnlDropRight);
            this.pnlTop.ClientArea.Controls.Add(this.pnlDropLeft);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(253, 32);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(585, 72);
            this.pnlTop.TabIndex = 672;
            // 
            // pnlDropRight
            // 
            // 
            // pnlDropRight.ClientArea
            // 
            this.pnlDropRight.ClientArea.Controls.Add(this.pnlDropRightData);
            this.pnlDropRight.ClientArea.Controls.Add(this.lblDropRight);
            this.pnlDropRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDropRight.Location = new System.Drawing.Point(293, 0);
            this.pnlDropRight.Name = "pnlDropRight";
            this.pnlDropRight.Size = new System.Drawing.Size(292, 72);
            this.pnlDropRight.TabIndex = 678;
            // 
            // pnlDropRightData
            // 
            this.pnlDropRightData.AllowDrop = true;
            // 
            // pnlDropRightData.ClientArea
            // 
            this.pnlDropRightData.ClientArea.Controls.Add(this.lblBatchQtyRight);
            this.pnlDropRightData.ClientArea.Controls.Add(this.lblBatchCreatedRight);
            this.pnlDropRightData.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlDropRightData.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlDropRightData.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlDropRightData.ClientArea.Controls.Add(this.lblBatchNameRight);
            this.pnlDropRightData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDropRightData.Location = new System.Drawing.Point(0, 0);
            this.pnlDropRightData.Name = "pnlDropRightData";
            this.pnlDropRightData.Size = new System.Drawing.Size(292, 72);
            this.pnlDropRightData.TabIndex = 680;
            this.pnlDropRightData.Visible = false;
            this.pnlDropRightData.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropRight_DragDrop);
            this.pnlDropRightData.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.pnlDropRightData.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // lblBatchQtyRight
            // 
            this.lblBatchQtyRight.AllowDrop = true;
            this.lblBatchQtyRight.Location = new System.Drawing.Point(88, 45);
            this.lblBatchQtyRight.Name = "lblBatchQtyRight";
            this.lblBatchQtyRight.Size = new System.Drawing.Size(200, 23);
            this.lblBatchQtyRight.StyleSetName = "DialogPanel";
            this.lblBatchQtyRight.TabIndex = 673;
            this.lblBatchQtyRight.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropRight_DragDrop);
            this.lblBatchQtyRight.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.lblBatchQtyRight.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // lblBatchCreatedRight
            // 
            this.lblBatchCreatedRight.AllowDrop = true;
            this.lblBatchCreatedRight.Location = new System.Drawing.Point(88, 25);
            this.lblBatchCreatedRight.Name = "lblBatchCreatedRight";
            this.lblBatchCreatedRight.Size = new System.Drawing.Size(200, 23);
            this.lblBatchCreatedRight.StyleSetName = "DialogPanel";
            this.lblBatchCreatedRight.TabIndex = 672;
            this.lblBatchCreatedRight.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropRight_DragDrop);
            this.lblBatchCreatedRight.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.lblBatchCreatedRight.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AllowDrop = true;
            this.ultraLabel5.Location = new System.Drawing.Point(8, 45);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 671;
            this.ultraLabel5.Text = "Quantity:";
            this.ultraLabel5.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropRight_DragDrop);
            this.ultraLabel5.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.ultraLabel5.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AllowDrop = true;
            this.ultraLabel6.Location = new System.Drawing.Point(8, 25);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 670;
            this.ultraLabel6.Text = "Created:";
            this.ultraLabel6.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropRight_DragDrop);
            this.ultraLabel6.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.ultraLabel6.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AllowDrop = true;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 5);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 669;
            this.ultraLabel7.Text = "Name:";
            this.ultraLabel7.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropRight_DragDrop);
            this.ultraLabel7.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.ultraLabel7.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // lblBatchNameRight
            // 
            this.lblBatchNameRight.AllowDrop = true;
            this.lblBatchNameRight.Location = new System.Drawing.Point(88, 5);
            this.lblBatchNameRight.Name = "lblBatchNameRight";
            this.lblBatchNameRight.Size = new System.Drawing.Size(200, 23);
            this.lblBatchNameRight.StyleSetName = "DialogPanel";
            this.lblBatchNameRight.TabIndex = 1;
            this.lblBatchNameRight.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropRight_DragDrop);
            this.lblBatchNameRight.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.lblBatchNameRight.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // lblDropRight
            // 
            this.lblDropRight.AllowDrop = true;
            this.lblDropRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.lblDropRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDropRight.ForeColor = System.Drawing.Color.Silver;
            this.lblDropRight.Location = new System.Drawing.Point(0, 0);
            this.lblDropRight.Name = "lblDropRight";
            this.lblDropRight.Size = new System.Drawing.Size(292, 72);
            this.lblDropRight.TabIndex = 3;
            this.lblDropRight.Text = "Drag and drop batch here";
            this.lblDropRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDropRight.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropRight_DragDrop);
            this.lblDropRight.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.lblDropRight.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // pnlDropLeft
            // 
            // 
            // pnlDropLeft.ClientArea
            // 
            this.pnlDropLeft.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlDropLeft.ClientArea.Controls.Add(this.pnlDropLeftData);
            this.pnlDropLeft.ClientArea.Controls.Add(this.lblDropLeft);
            this.pnlDropLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDropLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlDropLeft.Name = "pnlDropLeft";
            this.pnlDropLeft.Size = new System.Drawing.Size(293, 72);
            this.pnlDropLeft.TabIndex = 676;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AllowDrop = true;
            appearance14.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel3.Appearance = appearance14;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel3.Location = new System.Drawing.Point(292, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 72);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 680;
            // 
            // pnlDropLeftData
            // 
            this.pnlDropLeftData.AllowDrop = true;
            // 
            // pnlDropLeftData.ClientArea
            // 
            this.pnlDropLeftData.ClientArea.Controls.Add(this.lblBatchQtyLeft);
            this.pnlDropLeftData.ClientArea.Controls.Add(this.lblBatchCreatedLeft);
            this.pnlDropLeftData.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlDropLeftData.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlDropLeftData.ClientArea.Controls.Add(this.ultraLabel20);
            this.pnlDropLeftData.ClientArea.Controls.Add(this.lblBatchNameLeft);
            this.pnlDropLeftData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDropLeftData.Location = new System.Drawing.Point(0, 0);
            this.pnlDropLeftData.Name = "pnlDropLeftData";
            this.pnlDropLeftData.Size = new System.Drawing.Size(293, 72);
            this.pnlDropLeftData.TabIndex = 679;
            this.pnlDropLeftData.Visible = false;
            this.pnlDropLeftData.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropLeft_DragDrop);
            this.pnlDropLeftData.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.pnlDropLeftData.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // lblBatchQtyLeft
            // 
            this.lblBatchQtyLeft.AllowDrop = true;
            this.lblBatchQtyLeft.Location = new System.Drawing.Point(88, 45);
            this.lblBatchQtyLeft.Name = "lblBatchQtyLeft";
            this.lblBatchQtyLeft.Size = new System.Drawing.Size(200, 23);
            this.lblBatchQtyLeft.StyleSetName = "DialogPanel";
            this.lblBatchQtyLeft.TabIndex = 673;
            this.lblBatchQtyLeft.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropLeft_DragDrop);
            this.lblBatchQtyLeft.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.lblBatchQtyLeft.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // lblBatchCreatedLeft
            // 
            this.lblBatchCreatedLeft.AllowDrop = true;
            this.lblBatchCreatedLeft.Location = new System.Drawing.Point(88, 25);
            this.lblBatchCreatedLeft.Name = "lblBatchCreatedLeft";
            this.lblBatchCreatedLeft.Size = new System.Drawing.Size(200, 23);
            this.lblBatchCreatedLeft.StyleSetName = "DialogPanel";
            this.lblBatchCreatedLeft.TabIndex = 672;
            this.lblBatchCreatedLeft.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropLeft_DragDrop);
            this.lblBatchCreatedLeft.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.lblBatchCreatedLeft.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AllowDrop = true;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 45);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 671;
            this.ultraLabel2.Text = "Quantity:";
            this.ultraLabel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropLeft_DragDrop);
            this.ultraLabel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.ultraLabel2.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AllowDrop = true;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 25);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 670;
            this.ultraLabel1.Text = "Created:";
            this.ultraLabel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropLeft_DragDrop);
            this.ultraLabel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.ultraLabel1.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.AllowDrop = true;
            this.ultraLabel20.Location = new System.Drawing.Point(8, 5);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel20.StyleSetName = "OptionalLabel";
            this.ultraLabel20.TabIndex = 669;
            this.ultraLabel20.Text = "Name:";
            this.ultraLabel20.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropLeft_DragDrop);
            this.ultraLabel20.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.ultraLabel20.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // lblBatchNameLeft
            // 
            this.lblBatchNameLeft.AllowDrop = true;
            this.lblBatchNameLeft.Location = new System.Drawing.Point(88, 5);
            this.lblBatchNameLeft.Name = "lblBatchNameLeft";
            this.lblBatchNameLeft.Size = new System.Drawing.Size(200, 23);
            this.lblBatchNameLeft.StyleSetName = "DialogPanel";
            this.lblBatchNameLeft.TabIndex = 1;
            this.lblBatchNameLeft.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropLeft_DragDrop);
            this.lblBatchNameLeft.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.lblBatchNameLeft.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // lblDropLeft
            // 
            this.lblDropLeft.AllowDrop = true;
            this.lblDropLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.lblDropLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDropLeft.ForeColor = System.Drawing.Color.Silver;
            this.lblDropLeft.Location = new System.Drawing.Point(0, 0);
            this.lblDropLeft.Name = "lblDropLeft";
            this.lblDropLeft.Size = new System.Drawing.Size(293, 72);
            this.lblDropLeft.TabIndex = 2;
            this.lblDropLeft.Text = "Drag and drop batch here";
            this.lblDropLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDropLeft.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDropLeft_DragDrop);
            this.lblDropLeft.DragEnter += new System.Windows.Forms.DragEventHandler(this.Batch_DragEnter);
            this.lblDropLeft.DragOver += new System.Windows.Forms.DragEventHandler(this.Batch_DragOver);
            // 
            // tbcResults
            // 
            this.tbcResults.Controls.Add(this.ultraTabPageControl3);
            this.tbcResults.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tbcResults.Controls.Add(this.ultraTabPageControl4);
            this.tbcResults.Controls.Add(this.ultraTabPageControl5);
            this.tbcResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcResults.Location = new System.Drawing.Point(253, 104);
            this.tbcResults.Name = "tbcResults";
            this.tbcResults.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tbcResults.Size = new System.Drawing.Size(585, 435);
            this.tbcResults.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tbcResults.TabIndex = 674;
            ultraTab4.Key = "Weight";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "Weight";
            ultraTab5.Key = "Breeding";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Breeding";
            ultraTab6.Key = "Costs";
            ultraTab6.TabPage = this.ultraTabPageControl4;
            ultraTab6.Text = "Costs";
            this.tbcResults.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5,
            ultraTab6});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(585, 435);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AllowDrop = true;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnShowHelp);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(253, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(585, 32);
            this.ultraPanel2.StyleSetName = "Darkest";
            this.ultraPanel2.TabIndex = 681;
            // 
            // btnShowHelp
            // 
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnShowHelp.Appearance = appearance15;
            this.btnShowHelp.ImageSize = new System.Drawing.Size(24, 24);
            this.btnShowHelp.Location = new System.Drawing.Point(546, 0);
            this.btnShowHelp.Name = "btnShowHelp";
            this.btnShowHelp.Size = new System.Drawing.Size(32, 32);
            this.btnShowHelp.StyleSetName = "HelpButtonDark";
            this.btnShowHelp.TabIndex = 683;
            this.btnShowHelp.TabStop = false;
            this.btnShowHelp.Click += new System.EventHandler(this.btnShowHelp_Click);
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance16.FontData.Name = "Arial";
            this.ultraFormattedLinkLabel2.Appearance = appearance16;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(294, 0);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(291, 32);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogHeader";
            this.ultraFormattedLinkLabel2.TabIndex = 682;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:10pt;\">Batch Two</span>";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AllowDrop = true;
            appearance17.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel8.Appearance = appearance17;
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel8.Location = new System.Drawing.Point(293, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(1, 32);
            this.ultraLabel8.StyleSetName = "CustomControlDivider";
            this.ultraLabel8.TabIndex = 681;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance18.FontData.Name = "Arial";
            this.ultraFormattedLinkLabel1.Appearance = appearance18;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(293, 32);
            this.ultraFormattedLinkLabel1.StyleSetName = "DialogHeader";
            this.ultraFormattedLinkLabel1.TabIndex = 102;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:10pt;\">Batch One</span>";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.AllowDrop = true;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.btnComparisonNext);
            this.ultraPanel3.ClientArea.Controls.Add(this.btnComparisonBack);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddComparisonType);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 539);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(838, 32);
            this.ultraPanel3.StyleSetName = "Darkest";
            this.ultraPanel3.TabIndex = 682;
            // 
            // btnComparisonNext
            // 
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnComparisonNext.Appearance = appearance19;
            this.btnComparisonNext.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnComparisonNext.ImageSize = new System.Drawing.Size(24, 24);
            this.btnComparisonNext.Location = new System.Drawing.Point(616, 5);
            this.btnComparisonNext.Name = "btnComparisonNext";
            this.btnComparisonNext.Size = new System.Drawing.Size(24, 24);
            this.btnComparisonNext.TabIndex = 684;
            this.btnComparisonNext.TabStop = false;
            this.btnComparisonNext.UseAppStyling = false;
            this.btnComparisonNext.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnComparisonNext.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnComparisonNext.Click += new System.EventHandler(this.btnComparisonNext_Click);
            // 
            // btnComparisonBack
            // 
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnComparisonBack.Appearance = appearance20;
            this.btnComparisonBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnComparisonBack.ImageSize = new System.Drawing.Size(24, 24);
            this.btnComparisonBack.Location = new System.Drawing.Point(450, 5);
            this.btnComparisonBack.Name = "btnComparisonBack";
            this.btnComparisonBack.Size = new System.Drawing.Size(24, 24);
            this.btnComparisonBack.TabIndex = 683;
            this.btnComparisonBack.TabStop = false;
            this.btnComparisonBack.UseAppStyling = false;
            this.btnComparisonBack.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnComparisonBack.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnComparisonBack.Click += new System.EventHandler(this.btnComparisonBack_Click);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AllowDrop = true;
            appearance21.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel10.Appearance = appearance21;
            this.ultraLabel10.Location = new System.Drawing.Point(250, 0);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(3, 39);
            this.ultraLabel10.StyleSetName = "CustomControlDivider";
            this.ultraLabel10.TabIndex = 682;
            // 
            // ddComparisonType
            // 
            appearance22.TextHAlignAsString = "Center";
            this.ddComparisonType.Appearance = appearance22;
            this.ddComparisonType.AutoSize = false;
            this.ddComparisonType.DefaultValue = 0;
            this.ddComparisonType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddComparisonType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddComparisonType.Location = new System.Drawing.Point(478, 5);
            this.ddComparisonType.Name = "ddComparisonType";
            this.ddComparisonType.Size = new System.Drawing.Size(133, 24);
            this.ddComparisonType.StyleSetName = "Custom";
            this.ddComparisonType.TabIndex = 9;
            this.ddComparisonType.TabStop = false;
            this.ddComparisonType.Value = 0;
            this.ddComparisonType.ValueChanged += new System.EventHandler(this.ddComparisonType_ValueChanged);
            // 
            // pnlChart
            // 
            this.pnlChart.AllowDrop = true;
            appearance23.BackColor = System.Drawing.Color.White;
            this.pnlChart.Appearance = appearance23;
            // 
            // pnlChart.ClientArea
            // 
            this.pnlChart.ClientArea.Controls.Add(this.picChart);
            this.pnlChart.ClientArea.Controls.Add(this.pnlChartToolbar);
            this.pnlChart.ClientArea.Controls.Add(this.ultraLabel13);
            this.pnlChart.ClientArea.Controls.Add(this.ultraLabel12);
            this.pnlChart.ClientArea.Controls.Add(this.ultraLabel11);
            this.pnlChart.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlChart.Location = new System.Drawing.Point(261, 112);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(568, 416);
            this.pnlChart.TabIndex = 683;
            this.pnlChart.Visible = false;
            // 
            // picChart
            // 
            this.picChart.BorderShadowColor = System.Drawing.Color.Empty;
            this.picChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picChart.Location = new System.Drawing.Point(1, 33);
            this.picChart.Name = "picChart";
            this.picChart.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.picChart.Size = new System.Drawing.Size(566, 382);
            this.picChart.StyleSetName = "Borderless";
            this.picChart.TabIndex = 682;
            // 
            // pnlChartToolbar
            // 
            this.pnlChartToolbar.AllowDrop = true;
            // 
            // pnlChartToolbar.ClientArea
            // 
            this.pnlChartToolbar.ClientArea.Controls.Add(this.btnChartSave);
            this.pnlChartToolbar.ClientArea.Controls.Add(this.btnChartClose);
            this.pnlChartToolbar.ClientArea.Controls.Add(this.btnChartPrint);
            this.pnlChartToolbar.ClientArea.Controls.Add(this.ultraLabel15);
            this.pnlChartToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChartToolbar.Location = new System.Drawing.Point(1, 1);
            this.pnlChartToolbar.Name = "pnlChartToolbar";
            this.pnlChartToolbar.Size = new System.Drawing.Size(566, 32);
            this.pnlChartToolbar.StyleSetName = "Toolbar";
            this.pnlChartToolbar.TabIndex = 681;
            // 
            // btnChartSave
            // 
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnChartSave.Appearance = appearance24;
            this.btnChartSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnChartSave.ImageSize = new System.Drawing.Size(24, 24);
            this.btnChartSave.Location = new System.Drawing.Point(32, 0);
            this.btnChartSave.Name = "btnChartSave";
            this.btnChartSave.RightLine = true;
            this.btnChartSave.Size = new System.Drawing.Size(32, 31);
            this.btnChartSave.StyleSetName = "Toolbar";
            this.btnChartSave.TabIndex = 675;
            this.btnChartSave.Click += new System.EventHandler(this.btnChartSave_Click);
            // 
            // btnChartClose
            // 
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnChartClose.Appearance = appearance25;
            this.btnChartClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnChartClose.ImageSize = new System.Drawing.Size(24, 24);
            this.btnChartClose.LeftLine = true;
            this.btnChartClose.Location = new System.Drawing.Point(534, 0);
            this.btnChartClose.Name = "btnChartClose";
            this.btnChartClose.Size = new System.Drawing.Size(32, 31);
            this.btnChartClose.StyleSetName = "Toolbar";
            this.btnChartClose.TabIndex = 674;
            this.btnChartClose.TabStop = false;
            this.btnChartClose.Click += new System.EventHandler(this.btnChartClose_Click);
            // 
            // btnChartPrint
            // 
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnChartPrint.Appearance = appearance26;
            this.btnChartPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnChartPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnChartPrint.Location = new System.Drawing.Point(0, 0);
            this.btnChartPrint.Name = "btnChartPrint";
            this.btnChartPrint.RightLine = true;
            this.btnChartPrint.Size = new System.Drawing.Size(32, 31);
            this.btnChartPrint.StyleSetName = "Toolbar";
            this.btnChartPrint.TabIndex = 673;
            this.btnChartPrint.Click += new System.EventHandler(this.btnChartPrint_Click);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.AllowDrop = true;
            appearance27.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel15.Appearance = appearance27;
            this.ultraLabel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel15.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(566, 1);
            this.ultraLabel15.StyleSetName = "CustomControlDivider";
            this.ultraLabel15.TabIndex = 672;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.AllowDrop = true;
            appearance28.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel13.Appearance = appearance28;
            this.ultraLabel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel13.Location = new System.Drawing.Point(0, 1);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(1, 414);
            this.ultraLabel13.StyleSetName = "CustomControlDivider";
            this.ultraLabel13.TabIndex = 673;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.AllowDrop = true;
            appearance29.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel12.Appearance = appearance29;
            this.ultraLabel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel12.Location = new System.Drawing.Point(567, 1);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(1, 414);
            this.ultraLabel12.StyleSetName = "CustomControlDivider";
            this.ultraLabel12.TabIndex = 672;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.AllowDrop = true;
            appearance30.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel11.Appearance = appearance30;
            this.ultraLabel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel11.Location = new System.Drawing.Point(0, 415);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(568, 1);
            this.ultraLabel11.StyleSetName = "CustomControlDivider";
            this.ultraLabel11.TabIndex = 671;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AllowDrop = true;
            appearance31.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel9.Appearance = appearance31;
            this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel9.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(568, 1);
            this.ultraLabel9.StyleSetName = "CustomControlDivider";
            this.ultraLabel9.TabIndex = 670;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.AutoPopDelay = 60000;
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 400;
            // 
            // frmBatchCompare
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(838, 571);
            this.Controls.Add(this.pnlChart);
            this.Controls.Add(this.tbcResults);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.pnlBatches);
            this.Controls.Add(this.ultraPanel3);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBatchCompare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cattle Batch Comparison";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.batchgrid)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mgroupGrid)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saleBatchGrid)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.pnlBatches.ClientArea.ResumeLayout(false);
            this.pnlBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcBatches)).EndInit();
            this.tbcBatches.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlTop.ClientArea.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlDropRight.ClientArea.ResumeLayout(false);
            this.pnlDropRight.ResumeLayout(false);
            this.pnlDropRightData.ClientArea.ResumeLayout(false);
            this.pnlDropRightData.ResumeLayout(false);
            this.pnlDropLeft.ClientArea.ResumeLayout(false);
            this.pnlDropLeft.ResumeLayout(false);
            this.pnlDropLeftData.ClientArea.ResumeLayout(false);
            this.pnlDropLeftData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcResults)).EndInit();
            this.tbcResults.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddComparisonType)).EndInit();
            this.pnlChart.ClientArea.ResumeLayout(false);
            this.pnlChart.ResumeLayout(false);
            this.pnlChartToolbar.ClientArea.ResumeLayout(false);
            this.pnlChartToolbar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBatches;
        private Infragistics.Win.Misc.UltraPanel pnlTop;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcResults;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcBatches;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private ValraLin.Grid.CyvirenGrid batchgrid;
        protected ValraLin.Filter.Strip batchfilter;
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private ValraLin.Grid.CyvirenGrid mgroupGrid;
        protected ValraLin.Filter.Strip filterManagement;
        private Infragistics.Win.Misc.UltraPanel pnlDropLeft;
        private Infragistics.Win.Misc.UltraLabel lblBatchNameLeft;
        private Infragistics.Win.Misc.UltraPanel pnlDropRight;
        private RalveLia.Cattle.BatchItems.Weight.LastWeight pnlWeightLast;
        private RalveLia.Cattle.BatchItems.Weight.LifeGain pnlWeightLifeGain;
        private RalveLia.Cattle.BatchItems.Weight.RecentGain pnlWeightRecentGain;
        private RalveLia.Cattle.BatchItems.Weight.BirthWeight pnlWeightBirth;
        private Infragistics.Win.Misc.UltraPanel pnlDropLeftData;
        private System.Windows.Forms.Label lblDropLeft;
        private Infragistics.Win.Misc.UltraLabel lblBatchQtyLeft;
        private Infragistics.Win.Misc.UltraLabel lblBatchCreatedLeft;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private System.Windows.Forms.Label lblDropRight;
        private Infragistics.Win.Misc.UltraPanel pnlDropRightData;
        private Infragistics.Win.Misc.UltraLabel lblBatchQtyRight;
        private Infragistics.Win.Misc.UltraLabel lblBatchCreatedRight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel lblBatchNameRight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DropDowns.IntDropDown ddComparisonType;
        private ValraLin.Controls.Buttons.ImageButton btnComparisonNext;
        private ValraLin.Controls.Buttons.ImageButton btnComparisonBack;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraPanel pnlChart;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraPanel pnlChartToolbar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private ValraLin.Controls.Buttons.ImageButton btnChartPrint;
        private ValraLin.Controls.Buttons.ImageButton btnChartClose;
        private ValraLin.Controls.Buttons.ImageButton btnChartSave;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picChart;
        private RalveLia.Cattle.BatchItems.Breeding.BreedingPanel pnlBreeding;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        protected ValraLin.Controls.Buttons.ImageButton btnShowHelp;
        private RalveLia.Cattle.BatchItems.Costs.SalePrice pnlSalePrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private ValraLin.Grid.CyvirenGrid saleBatchGrid;
        protected ValraLin.Filter.Strip saleBatchFilter;
    }
}
