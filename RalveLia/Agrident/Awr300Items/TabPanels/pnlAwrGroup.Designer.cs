namespace RalveLia.Agrident.Awr300Items.TabPanels
{
    partial class pnlAwrGroup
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewSessionEartags");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reader");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EraseGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EraseGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewSessionEartags");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.grid = new ValraLin.Grid.PhsGrid();
            this.filter = new ValraLin.Filter.Strip();
            this.hdrHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnDownload = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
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
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.LayoutName = null;
            this.grid.Location = new System.Drawing.Point(0, 86);
            this.grid.Name = "grid";
            this.grid.PhsLayout = null;
            this.grid.Size = new System.Drawing.Size(963, 523);
            this.grid.TabIndex = 117;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // filter
            // 
            this.filter.BackColor = System.Drawing.Color.White;
            this.filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.filter.FixedFilter = "";
            this.filter.Location = new System.Drawing.Point(0, 64);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(963, 22);
            this.filter.TabIndex = 118;
            this.filter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
            // 
            // hdrHeader
            // 
            appearance4.FontData.Name = "Arial";
            this.hdrHeader.Appearance = appearance4;
            this.hdrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrHeader.Location = new System.Drawing.Point(0, 0);
            this.hdrHeader.Name = "hdrHeader";
            this.hdrHeader.Padding = new System.Drawing.Size(15, 0);
            this.hdrHeader.Size = new System.Drawing.Size(963, 32);
            this.hdrHeader.StyleSetName = "ListingHeader";
            this.hdrHeader.TabIndex = 119;
            this.hdrHeader.TabStop = true;
            this.hdrHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Sessions</span>";
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 0;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.MdiMergeable = false;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool2,
            buttonTool2,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool3});
            popupMenuTool5.SharedPropsInternal.Caption = "Sheep Events";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
            buttonTool17.SharedPropsInternal.Caption = "Add Birth...";
            buttonTool18.SharedPropsInternal.Caption = "Add Purchase...";
            buttonTool19.SharedPropsInternal.Caption = "Add Retainment...";
            buttonTool20.SharedPropsInternal.Caption = "Add Sale...";
            buttonTool21.SharedPropsInternal.Caption = "Add Movement...";
            buttonTool22.SharedPropsInternal.Caption = "Add Missing...";
            buttonTool23.SharedPropsInternal.Caption = "Add Found...";
            buttonTool24.SharedPropsInternal.Caption = "Add Tagging...";
            buttonTool25.SharedPropsInternal.Caption = "Add Treatment...";
            buttonTool26.SharedPropsInternal.Caption = "Add Weight...";
            buttonTool27.SharedPropsInternal.Caption = "Add Scan...";
            buttonTool28.SharedPropsInternal.Caption = "Add Body Condition Score...";
            buttonTool29.SharedPropsInternal.Caption = "Add Death...";
            buttonTool30.SharedPropsInternal.Caption = "Remove Selected...";
            buttonTool31.SharedPropsInternal.Caption = "Save as Sheep Batch...";
            popupMenuTool6.SharedPropsInternal.Caption = "Reports";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool32});
            buttonTool33.SharedPropsInternal.Caption = "Print Selected Tags...";
            popupMenuTool7.SharedPropsInternal.Caption = "Reader";
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool34});
            buttonTool35.SharedPropsInternal.Caption = "Erase Session...";
            appearance5.FontData.BoldAsString = "True";
            buttonTool36.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool36.SharedPropsInternal.Caption = "View Eartags";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool5,
            buttonTool17,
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
            popupMenuTool6,
            buttonTool33,
            popupMenuTool7,
            buttonTool35,
            buttonTool36});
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
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnDownload);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 32);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(963, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 679;
            // 
            // btnDownload
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDownload.Appearance = appearance6;
            this.btnDownload.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDownload.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDownload.Location = new System.Drawing.Point(0, 1);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Padding = new System.Drawing.Size(4, 0);
            this.btnDownload.RightLine = true;
            this.btnDownload.Size = new System.Drawing.Size(152, 31);
            this.btnDownload.StyleSetName = "ToolbarButtonText";
            this.btnDownload.TabIndex = 673;
            this.btnDownload.Text = "Download Data";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(963, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 677;
            // 
            // pnlAwrGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.filter);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.hdrHeader);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Name = "pnlAwrGroup";
            this.Size = new System.Drawing.Size(963, 609);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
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
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnDownload;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
