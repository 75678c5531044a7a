namespace RalveLia.Cattle.AnimalItems
{
    partial class frmBatchListing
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
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OpenBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Testing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OpenBatch");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFeed");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFeed");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBvdTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBvdResult");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CompareBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPelvic");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMiscCost");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CompareBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadGroup");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGroup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GroupMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddGroup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Testing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteGroup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PenMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadPen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPen");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Testing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeletePen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadPen");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeletePen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMiscCost");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbResult");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Testing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBvdTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddJohnesTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbResult");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBvdResult");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddJohnesTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPelvic");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchExcept");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchExcept");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CombineBatches");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CombineBatches");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.tpBatch = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridBatch = new ValraLin.Grid.PhsGrid();
            this.ftrBatch = new ValraLin.Filter.Strip();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridGroup = new ValraLin.Grid.PhsGrid();
            this.ftrGroup = new ValraLin.Filter.Strip();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridPen = new ValraLin.Grid.PhsGrid();
            this.ftrPen = new ValraLin.Filter.Strip();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this._BatchListing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.printGrid = new ValraLin.Grid.PhsGrid();
            this._BatchListing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BatchListing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BatchListing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.tpBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBatch)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.printGrid);
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(426, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // tpBatch
            // 
            this.tpBatch.Controls.Add(this.gridBatch);
            this.tpBatch.Controls.Add(this.ftrBatch);
            this.tpBatch.Controls.Add(this.dialogSectionHeader3);
            this.tpBatch.Location = new System.Drawing.Point(1, 24);
            this.tpBatch.Name = "tpBatch";
            this.tpBatch.Size = new System.Drawing.Size(422, 363);
            // 
            // gridBatch
            // 
            this.Toolbars.SetContextMenuUltra(this.gridBatch, "BatchMenu");
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBatch.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBatch.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridBatch.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBatch.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridBatch.DisplayLayout.MaxBandDepth = 1;
            this.gridBatch.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBatch.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridBatch.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridBatch.DisplayLayout.Override.CellPadding = 0;
            this.gridBatch.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBatch.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridBatch.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridBatch.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBatch.Location = new System.Drawing.Point(0, 46);
            this.gridBatch.Name = "gridBatch";
            this.gridBatch.PhsLayout = null;
            this.gridBatch.Size = new System.Drawing.Size(422, 317);
            this.gridBatch.StyleSetName = "PrintScreen";
            this.gridBatch.TabIndex = 19;
            this.gridBatch.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBatch_InitializeLayout);
            this.gridBatch.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridBatch_ClickCell);
            this.gridBatch.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridBatch_DoubleClickRow);
            this.gridBatch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrBatch
            // 
            this.ftrBatch.BackColor = System.Drawing.Color.White;
            this.ftrBatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrBatch.FixedFilter = "";
            this.ftrBatch.Location = new System.Drawing.Point(0, 24);
            this.ftrBatch.Name = "ftrBatch";
            this.ftrBatch.Size = new System.Drawing.Size(422, 22);
            this.ftrBatch.TabIndex = 114;
            this.ftrBatch.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrBatch_FilterChanged);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.BottomLine = false;
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(422, 24);
            this.dialogSectionHeader3.TabIndex = 664;
            this.dialogSectionHeader3.Title = "Batches";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridGroup);
            this.ultraTabPageControl2.Controls.Add(this.ftrGroup);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(422, 388);
            // 
            // gridGroup
            // 
            this.Toolbars.SetContextMenuUltra(this.gridGroup, "GroupMenu");
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridGroup.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridGroup.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridGroup.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridGroup.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridGroup.DisplayLayout.MaxBandDepth = 1;
            this.gridGroup.DisplayLayout.MaxColScrollRegions = 1;
            this.gridGroup.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridGroup.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridGroup.DisplayLayout.Override.CellPadding = 0;
            this.gridGroup.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridGroup.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridGroup.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridGroup.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGroup.Location = new System.Drawing.Point(0, 46);
            this.gridGroup.Name = "gridGroup";
            this.gridGroup.PhsLayout = null;
            this.gridGroup.Size = new System.Drawing.Size(422, 342);
            this.gridGroup.StyleSetName = "PrintScreen";
            this.gridGroup.TabIndex = 665;
            this.gridGroup.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridGroup_InitializeLayout);
            this.gridGroup.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridGroup_ClickCell);
            this.gridGroup.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridGroup_DoubleClickRow);
            this.gridGroup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrGroup
            // 
            this.ftrGroup.BackColor = System.Drawing.Color.White;
            this.ftrGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrGroup.FixedFilter = "";
            this.ftrGroup.Location = new System.Drawing.Point(0, 24);
            this.ftrGroup.Name = "ftrGroup";
            this.ftrGroup.Size = new System.Drawing.Size(422, 22);
            this.ftrGroup.TabIndex = 666;
            this.ftrGroup.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrGroup_FilterChanged);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.BottomLine = false;
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(422, 24);
            this.dialogSectionHeader1.TabIndex = 667;
            this.dialogSectionHeader1.Title = "Groups";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gridPen);
            this.ultraTabPageControl3.Controls.Add(this.ftrPen);
            this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(422, 388);
            // 
            // gridPen
            // 
            this.Toolbars.SetContextMenuUltra(this.gridPen, "PenMenu");
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPen.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPen.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.gridPen.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPen.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.gridPen.DisplayLayout.MaxBandDepth = 1;
            this.gridPen.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPen.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridPen.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridPen.DisplayLayout.Override.CellPadding = 0;
            this.gridPen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridPen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPen.Location = new System.Drawing.Point(0, 46);
            this.gridPen.Name = "gridPen";
            this.gridPen.PhsLayout = null;
            this.gridPen.Size = new System.Drawing.Size(422, 342);
            this.gridPen.StyleSetName = "PrintScreen";
            this.gridPen.TabIndex = 668;
            this.gridPen.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPen_InitializeLayout);
            this.gridPen.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridPen_ClickCell);
            this.gridPen.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridPen_DoubleClickRow);
            this.gridPen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrPen
            // 
            this.ftrPen.BackColor = System.Drawing.Color.White;
            this.ftrPen.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrPen.FixedFilter = "";
            this.ftrPen.Location = new System.Drawing.Point(0, 24);
            this.ftrPen.Name = "ftrPen";
            this.ftrPen.Size = new System.Drawing.Size(422, 22);
            this.ftrPen.TabIndex = 669;
            this.ftrPen.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrPen_FilterChanged);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.BottomLine = false;
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(422, 24);
            this.dialogSectionHeader2.TabIndex = 670;
            this.dialogSectionHeader2.Title = "Pens";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // _BatchListing_Toolbars_Dock_Area_Left
            // 
            this._BatchListing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BatchListing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._BatchListing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BatchListing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BatchListing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._BatchListing_Toolbars_Dock_Area_Left.Name = "_BatchListing_Toolbars_Dock_Area_Left";
            this._BatchListing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 486);
            this._BatchListing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "BatchMenu";
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            buttonTool3,
            buttonTool4});
            appearance10.FontData.BoldAsString = "True";
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool5.SharedPropsInternal.Caption = "Open Batch...";
            buttonTool6.SharedPropsInternal.Caption = "Delete Batch...";
            popupMenuTool7.SharedPropsInternal.Caption = "Events";
            buttonTool10.InstanceProps.IsFirstInGroup = true;
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17});
            buttonTool18.SharedPropsInternal.Caption = "Movement...";
            buttonTool19.SharedPropsInternal.Caption = "Sale...";
            buttonTool20.SharedPropsInternal.Caption = "Death...";
            buttonTool21.SharedPropsInternal.Caption = "Treatment...";
            buttonTool22.SharedPropsInternal.Caption = "Service...";
            buttonTool23.SharedPropsInternal.Caption = "Weight...";
            buttonTool24.SharedPropsInternal.Caption = "Feed...";
            buttonTool25.SharedPropsInternal.Caption = "Weaning...";
            buttonTool26.SharedPropsInternal.Caption = "Castration...";
            buttonTool27.SharedPropsInternal.Caption = "TB Test...";
            buttonTool28.SharedPropsInternal.Caption = "Pregnancy Diagnosis...";
            buttonTool29.SharedPropsInternal.Caption = "Print Batch...";
            buttonTool30.SharedPropsInternal.Caption = "BVD Test...";
            buttonTool31.SharedPropsInternal.Caption = "BVD Results...";
            buttonTool32.SharedPropsInternal.Caption = "Compare Batches...";
            popupMenuTool8.SharedPropsInternal.Caption = "Management";
            buttonTool35.InstanceProps.IsFirstInGroup = true;
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool33,
            buttonTool34,
            buttonTool35});
            buttonTool36.SharedPropsInternal.Caption = "Load Batch...";
            appearance11.FontData.BoldAsString = "True";
            buttonTool37.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            buttonTool37.SharedPropsInternal.Caption = "Load Group...";
            buttonTool38.SharedPropsInternal.Caption = "Delete Group...";
            buttonTool39.SharedPropsInternal.Caption = "Print Group...";
            popupMenuTool9.SharedPropsInternal.Caption = "GroupMenu";
            popupMenuTool10.InstanceProps.IsFirstInGroup = true;
            buttonTool42.InstanceProps.IsFirstInGroup = true;
            buttonTool43.InstanceProps.IsFirstInGroup = true;
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool40,
            buttonTool41,
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            popupMenuTool13,
            popupMenuTool14,
            buttonTool42,
            buttonTool43});
            popupMenuTool15.SharedPropsInternal.Caption = "PenMenu";
            popupMenuTool16.InstanceProps.IsFirstInGroup = true;
            buttonTool46.InstanceProps.IsFirstInGroup = true;
            buttonTool47.InstanceProps.IsFirstInGroup = true;
            popupMenuTool15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool44,
            buttonTool45,
            popupMenuTool16,
            popupMenuTool17,
            popupMenuTool18,
            popupMenuTool19,
            popupMenuTool20,
            buttonTool46,
            buttonTool47});
            appearance12.FontData.BoldAsString = "True";
            buttonTool48.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool48.SharedPropsInternal.Caption = "Load Pen...";
            buttonTool49.SharedPropsInternal.Caption = "Delete Pen...";
            buttonTool50.SharedPropsInternal.Caption = "Print Pen...";
            buttonTool51.SharedPropsInternal.Caption = "Add Group...";
            buttonTool52.SharedPropsInternal.Caption = "Add Pen...";
            buttonTool53.SharedPropsInternal.Caption = "Body Condition Score...";
            buttonTool54.SharedPropsInternal.Caption = "Add Miscellaneous Income/Cost...";
            buttonTool55.SharedPropsInternal.Caption = "TB Test Result...";
            popupMenuTool21.SharedPropsInternal.Caption = "Testing";
            buttonTool59.InstanceProps.IsFirstInGroup = true;
            popupMenuTool21.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60});
            buttonTool61.SharedPropsInternal.Caption = "Johne\'s Test...";
            buttonTool62.SharedPropsInternal.Caption = "Add Pelvic Measurements...";
            popupMenuTool22.SharedPropsInternal.Caption = "Reports";
            popupMenuTool22.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool63});
            buttonTool64.SharedPropsInternal.Caption = "Select Report...";
            buttonTool65.SharedPropsInternal.Caption = "List Compare...";
            popupMenuTool23.SharedPropsInternal.Caption = "Tools";
            popupMenuTool23.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool66,
            buttonTool67});
            buttonTool68.SharedPropsInternal.Caption = "Combine Batches...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool5,
            buttonTool6,
            popupMenuTool7,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            popupMenuTool8,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            popupMenuTool9,
            popupMenuTool15,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            popupMenuTool21,
            buttonTool61,
            buttonTool62,
            popupMenuTool22,
            buttonTool64,
            buttonTool65,
            popupMenuTool23,
            buttonTool68});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // printGrid
            // 
            this.Toolbars.SetContextMenuUltra(this.printGrid, "GridMenu");
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.printGrid.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.printGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.printGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.printGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.printGrid.DisplayLayout.MaxBandDepth = 1;
            this.printGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.printGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.printGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.printGrid.DisplayLayout.Override.CellPadding = 0;
            this.printGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.printGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.printGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.printGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.printGrid.Location = new System.Drawing.Point(48, 1);
            this.printGrid.Name = "printGrid";
            this.printGrid.PhsLayout = null;
            this.printGrid.Size = new System.Drawing.Size(80, 47);
            this.printGrid.StyleSetName = "PrintScreen";
            this.printGrid.TabIndex = 681;
            this.printGrid.Visible = false;
            // 
            // _BatchListing_Toolbars_Dock_Area_Right
            // 
            this._BatchListing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BatchListing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._BatchListing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BatchListing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BatchListing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(426, 25);
            this._BatchListing_Toolbars_Dock_Area_Right.Name = "_BatchListing_Toolbars_Dock_Area_Right";
            this._BatchListing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 486);
            this._BatchListing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // _BatchListing_Toolbars_Dock_Area_Top
            // 
            this._BatchListing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BatchListing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._BatchListing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BatchListing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BatchListing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BatchListing_Toolbars_Dock_Area_Top.Name = "_BatchListing_Toolbars_Dock_Area_Top";
            this._BatchListing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(426, 25);
            this._BatchListing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _BatchListing_Toolbars_Dock_Area_Bottom
            // 
            this._BatchListing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BatchListing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._BatchListing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BatchListing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BatchListing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 511);
            this._BatchListing_Toolbars_Dock_Area_Bottom.Name = "_BatchListing_Toolbars_Dock_Area_Bottom";
            this._BatchListing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(426, 0);
            this._BatchListing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.tpBatch);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 73);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(426, 390);
            this.tbcTabs.StyleSetName = "PrintScreen";
            this.tbcTabs.TabIndex = 686;
            this.tbcTabs.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            ultraTab1.Key = "Batch";
            ultraTab1.TabPage = this.tpBatch;
            ultraTab1.Text = "Batches";
            ultraTab2.Key = "ManagementGroup";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Management Groups";
            ultraTab3.Key = "ManagementPen";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Management Pens";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(422, 363);
            // 
            // frmBatchListing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(426, 511);
            this.Controls.Add(this.tbcTabs);
            this.Controls.Add(this._BatchListing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BatchListing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BatchListing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._BatchListing_Toolbars_Dock_Area_Top);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Header;
            this.Name = "frmBatchListing";
            this.SaveText = "";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batches & Groups";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this._BatchListing_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._BatchListing_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._BatchListing_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._BatchListing_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.tpBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBatch)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ValraLin.Grid.PhsGrid gridBatch;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BatchListing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BatchListing_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BatchListing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BatchListing_Toolbars_Dock_Area_Bottom;
        protected ValraLin.Filter.Strip ftrBatch;
        private ValraLin.Grid.PhsGrid printGrid;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpBatch;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Grid.PhsGrid gridGroup;
        protected ValraLin.Filter.Strip ftrGroup;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Grid.PhsGrid gridPen;
        protected ValraLin.Filter.Strip ftrPen;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
    }
}
