namespace RalveLia.Cattle.AnimalItems
{
    partial class frmCalvesAtFoot
    {
        /// <summary> Method required for Designer support </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EventMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool42 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EventMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Calving");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Movement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Death");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Service");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Feed");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Calving");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Death");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Movement");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool43 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsMovementBook");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsJobSheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsAgeAnalysis");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsProfitAnalysis");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsWeightAnalysis");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsCalvingInterval");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsGenealogyChart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsMovementBook");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool44 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Genealogy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AnimalExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManagementGroups");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Genealogy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AnimalExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsJobSheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsAgeAnalysis");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Service");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Feed");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsProfitAnalysis");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsWeightAnalysis");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsCalvingInterval");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsGenealogyChart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManagementGroups");
            this.grid = new ValraLin.Grid.CyvirenGrid();
            this.mainfilter = new ValraLin.Filter.Strip();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.grid.DisplayLayout.MaxBandDepth = 1;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.LayoutName = null;
            this.grid.Location = new System.Drawing.Point(0, 57);
            this.grid.Name = "grid";
            this.grid.CyvirenLayout = null;
            this.grid.Size = new System.Drawing.Size(784, 505);
            this.grid.TabIndex = 109;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            // 
            // mainfilter
            // 
            this.mainfilter.BackColor = System.Drawing.Color.White;
            this.mainfilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainfilter.FixedFilter = "";
            this.mainfilter.Location = new System.Drawing.Point(0, 35);
            this.mainfilter.MaximumSize = new System.Drawing.Size(6000, 100);
            this.mainfilter.Name = "mainfilter";
            this.mainfilter.Size = new System.Drawing.Size(784, 22);
            this.mainfilter.TabIndex = 110;
            this.mainfilter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.mainfilter_FilterChanged);
            // 
            // mainheader
            // 
            appearance4.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance4;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(784, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 111;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial;\"><span style=\"font-weight:normal; font-size:12p" +
    "t;\">View/Edit Item</span><br/><span style=\"font-size:9pt;\">Item Name</span></span" +
    "><br/>";
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(ValraLin.Forms.SubForm);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool5.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7,
            popupMenuTool10,
            buttonTool2});
            appearance5.FontData.BoldAsString = "True";
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool5.SharedPropsInternal.Caption = "View/Edit Animal...";
            buttonTool7.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool42.SharedPropsInternal.Caption = "Events";
            popupMenuTool42.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool33,
            buttonTool6,
            buttonTool8,
            buttonTool13,
            buttonTool34,
            buttonTool12,
            buttonTool14});
            buttonTool37.SharedPropsInternal.Caption = "Calving... (C)";
            buttonTool35.SharedPropsInternal.Caption = "Death... (D)";
            buttonTool36.SharedPropsInternal.Caption = "Purchase... (P)";
            buttonTool38.SharedPropsInternal.Caption = "Sale... (S)";
            buttonTool41.SharedPropsInternal.Caption = "Movement... (M)";
            popupMenuTool43.SharedPropsInternal.Caption = "Reports";
            buttonTool42.InstanceProps.IsFirstInGroup = true;
            buttonTool11.InstanceProps.IsFirstInGroup = true;
            popupMenuTool43.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool39,
            buttonTool40,
            buttonTool42,
            buttonTool3,
            buttonTool4,
            buttonTool11,
            buttonTool15});
            buttonTool16.SharedPropsInternal.Caption = "Movement Book...";
            popupMenuTool44.SharedPropsInternal.Caption = "Management";
            buttonTool19.InstanceProps.IsFirstInGroup = true;
            popupMenuTool44.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool18,
            buttonTool19});
            buttonTool20.SharedPropsInternal.Caption = "Genealogy...";
            buttonTool21.SharedPropsInternal.Caption = "Weigh...(W)";
            buttonTool22.SharedPropsInternal.Caption = "RalveLia Export...";
            buttonTool23.SharedPropsInternal.Caption = "Job Sheet...";
            buttonTool24.SharedPropsInternal.Caption = "Age Analysis...";
            buttonTool25.SharedPropsInternal.Caption = "Service... (V)";
            buttonTool26.SharedPropsInternal.Caption = "Treatment... (T)";
            buttonTool27.SharedPropsInternal.Caption = "Feed... (F)";
            buttonTool28.SharedPropsInternal.Caption = "Profit Analysis...";
            buttonTool29.SharedPropsInternal.Caption = "Weight Analysis...";
            buttonTool30.SharedPropsInternal.Caption = "Calving Interval...";
            buttonTool31.SharedPropsInternal.Caption = "Genealogy Chart...";
            buttonTool32.SharedPropsInternal.Caption = "Management Groups...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool5,
            buttonTool7,
            popupMenuTool42,
            buttonTool37,
            buttonTool35,
            buttonTool36,
            buttonTool38,
            buttonTool41,
            popupMenuTool43,
            buttonTool16,
            popupMenuTool44,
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
            buttonTool32});
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 562);
            this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
            this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Left
            // 
            this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 562);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 562);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmCalvesAtFoot
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.mainfilter);
            this.Controls.Add(this.mainheader);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalvesAtFoot";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Cows With Calves @ Foot";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        protected ValraLin.Grid.CyvirenGrid grid;
        protected ValraLin.Filter.Strip mainfilter;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;

    }
}
