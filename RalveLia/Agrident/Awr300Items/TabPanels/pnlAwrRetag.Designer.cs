namespace RalveLia.Agrident.Awr300Items.TabPanels
{
    partial class pnlAwrRetag
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepRetagTask = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetagTask");
			Infragistics.Win.UltraWinToolbars.ButtonTool FindSheepEartag = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindSheepEartag");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool SheepEvents = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
			Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepBatch = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reader");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool AlertsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AlertsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool RemoveSelected = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool SheepEvents1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
			Infragistics.Win.UltraWinToolbars.ButtonTool RemoveSelected1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
			Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepBatch1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool AlertsMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AlertsMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool SetAlert = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetAlert");
			Infragistics.Win.UltraWinToolbars.ButtonTool ManageAlerts = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageAlerts");
			Infragistics.Win.UltraWinToolbars.ButtonTool ManageAlerts1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageAlerts");
			Infragistics.Win.UltraWinToolbars.ButtonTool SetAlert1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetAlert");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintTags = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
			Infragistics.Win.UltraWinToolbars.ButtonTool PrintTags1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reader");
			Infragistics.Win.UltraWinToolbars.ButtonTool EraseTask3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EraseTask");
			Infragistics.Win.UltraWinToolbars.ButtonTool EraseTask1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EraseTask");
			Infragistics.Win.UltraWinToolbars.ButtonTool AddSheepRetagTask1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetagTask");
			Infragistics.Win.UltraWinToolbars.ButtonTool FindSheepEartag1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindSheepEartag");
			this.grid = new ValraLin.Grid.PhsGrid();
			this.filter = new ValraLin.Filter.Strip();
			this.hdrHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			this.ToolbarsManager.SetContextMenuUltra(this.grid, "GridMenu");
			this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.grid.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.grid.DisplayLayout.MaxColScrollRegions = 1;
			this.grid.DisplayLayout.MaxRowScrollRegions = 1;
			this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.LayoutName = null;
			this.grid.Location = new System.Drawing.Point(0, 54);
			this.grid.Name = "grid";
			this.grid.PhsLayout = null;
			this.grid.Size = new System.Drawing.Size(963, 555);
			this.grid.TabIndex = 117;
			this.grid.Text = "grid1";
			this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
			this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
			// 
			// filter
			// 
			this.filter.BackColor = System.Drawing.Color.White;
			this.filter.Dock = System.Windows.Forms.DockStyle.Top;
			this.filter.FixedFilter = "";
			this.filter.Location = new System.Drawing.Point(0, 32);
			this.filter.Name = "filter";
			this.filter.Size = new System.Drawing.Size(963, 22);
			this.filter.TabIndex = 118;
			this.filter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
			// 
			// hdrHeader
			// 
			appearance9.FontData.Name = "Arial";
			this.hdrHeader.Appearance = appearance9;
			this.hdrHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrHeader.Location = new System.Drawing.Point(0, 0);
			this.hdrHeader.Name = "hdrHeader";
			this.hdrHeader.Padding = new System.Drawing.Size(15, 0);
			this.hdrHeader.Size = new System.Drawing.Size(963, 32);
			this.hdrHeader.StyleSetName = "ListingHeader";
			this.hdrHeader.TabIndex = 119;
			this.hdrHeader.TabStop = true;
			this.hdrHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Retags</span" +
    ">";
			// 
			// ToolbarsManager
			// 
			this.ToolbarsManager.DesignerFlags = 0;
			this.ToolbarsManager.DockWithinContainer = this;
			this.ToolbarsManager.MdiMergeable = false;
			this.ToolbarsManager.ShowFullMenusDelay = 500;
			popupMenuTool21.SharedPropsInternal.Caption = "GridMenu";
			SheepEvents.InstanceProps.IsFirstInGroup = true;
			popupMenuTool8.InstanceProps.IsFirstInGroup = true;
			RemoveSelected.InstanceProps.IsFirstInGroup = true;
			popupMenuTool21.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AddSheepRetagTask,
            FindSheepEartag,
            SheepEvents,
            AddSheepBatch,
            popupMenuTool8,
            AlertsMenu,
            popupMenuTool22,
            RemoveSelected});
			SheepEvents1.SharedPropsInternal.Caption = "Sheep Events";
			SheepEvents1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool4,
            ButtonTool5,
            ButtonTool6,
            ButtonTool7,
            ButtonTool8,
            ButtonTool9,
            ButtonTool10,
            ButtonTool11,
            ButtonTool12,
            ButtonTool13,
            ButtonTool14,
            ButtonTool15,
            ButtonTool16});
			ButtonTool17.SharedPropsInternal.Caption = "Add Birth...";
			ButtonTool18.SharedPropsInternal.Caption = "Add Purchase...";
			ButtonTool19.SharedPropsInternal.Caption = "Add Retainment...";
			ButtonTool20.SharedPropsInternal.Caption = "Add Sale...";
			ButtonTool21.SharedPropsInternal.Caption = "Add Movement...";
			ButtonTool22.SharedPropsInternal.Caption = "Add Missing...";
			ButtonTool23.SharedPropsInternal.Caption = "Add Found...";
			ButtonTool24.SharedPropsInternal.Caption = "Add Tagging...";
			ButtonTool25.SharedPropsInternal.Caption = "Add Treatment...";
			ButtonTool26.SharedPropsInternal.Caption = "Add Weight...";
			ButtonTool27.SharedPropsInternal.Caption = "Add Scan...";
			ButtonTool28.SharedPropsInternal.Caption = "Add Body Condition Score...";
			ButtonTool29.SharedPropsInternal.Caption = "Add Death...";
			RemoveSelected1.SharedPropsInternal.Caption = "Remove Selected...";
			AddSheepBatch1.SharedPropsInternal.Caption = "Save as Sheep Batch...";
			AlertsMenu1.SharedPropsInternal.Caption = "Alerts";
			AlertsMenu1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SetAlert,
            ManageAlerts});
			ManageAlerts1.SharedPropsInternal.Caption = "Manage Alerts...";
			SetAlert1.SharedPropsInternal.Caption = "Set Alert...";
			popupMenuTool23.SharedPropsInternal.Caption = "Reports";
			popupMenuTool23.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PrintTags});
			PrintTags1.SharedPropsInternal.Caption = "Print Selected Tags...";
			popupMenuTool9.SharedPropsInternal.Caption = "Reader";
			popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EraseTask3});
			EraseTask1.SharedPropsInternal.Caption = "Erase Task Data...";
			AddSheepRetagTask1.SharedPropsInternal.Caption = "Add Sheep Retag...";
			FindSheepEartag1.SharedPropsInternal.Caption = "Find Sheep Eartag...";
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool21,
            SheepEvents1,
            ButtonTool17,
            ButtonTool18,
            ButtonTool19,
            ButtonTool20,
            ButtonTool21,
            ButtonTool22,
            ButtonTool23,
            ButtonTool24,
            ButtonTool25,
            ButtonTool26,
            ButtonTool27,
            ButtonTool28,
            ButtonTool29,
            RemoveSelected1,
            AddSheepBatch1,
            AlertsMenu1,
            ManageAlerts1,
            SetAlert1,
            popupMenuTool23,
            PrintTags1,
            popupMenuTool9,
            EraseTask1,
            AddSheepRetagTask1,
            FindSheepEartag1});
			this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
			// 
			// _SubForm_Toolbars_Dock_Area_Top
			// 
			this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
			this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(963, 0);
			this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Bottom
			// 
			this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 609);
			this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
			this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(963, 0);
			this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Left
			// 
			this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
			this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 609);
			this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
			// 
			// _SubForm_Toolbars_Dock_Area_Right
			// 
			this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(963, 0);
			this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
			this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 609);
			this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
			// 
			// pnlAwrRetag
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.grid);
			this.Controls.Add(this.filter);
			this.Controls.Add(this.hdrHeader);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
			this.Name = "pnlAwrRetag";
			this.Size = new System.Drawing.Size(963, 609);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private ValraLin.Grid.PhsGrid grid;
		protected ValraLin.Filter.Strip filter;
		protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel hdrHeader;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
	}
}
