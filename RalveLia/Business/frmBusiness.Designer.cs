namespace RalveLia.Business
{
    partial class frmBusiness
    {
        private System.ComponentModel.IContainer components;
        private ValraLin.Filter.Strip filter;
        private ValraLin.Grid.PhsGrid gridMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBusiness_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBusiness_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBusiness_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBusiness_Toolbars_Dock_Area_Bottom;
        private System.ComponentModel.BackgroundWorker loadWorker;
        private System.ComponentModel.BackgroundWorker dbUpdater;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectBusiness");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditBusiness");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBusiness");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteBusiness");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectBusiness");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditBusiness");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBusiness");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteBusiness");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SqlImportData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SqlExportData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SuspendDatabase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UnsuspendDatabase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SqlImportData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SqlExportData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SuspendDatabase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UnsuspendDatabase");
            this.filter = new ValraLin.Filter.Strip();
            this.gridMain = new ValraLin.Grid.PhsGrid();
            this._frmBusiness_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBusiness_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBusiness_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBusiness_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.loadWorker = new System.ComponentModel.BackgroundWorker();
            this.dbUpdater = new System.ComponentModel.BackgroundWorker();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 423);
            this.pnlButtons.Size = new System.Drawing.Size(727, 48);
            // 
            // filter
            // 
            this.filter.BackColor = System.Drawing.Color.White;
            this.filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.filter.FixedFilter = "";
            this.filter.Location = new System.Drawing.Point(0, 0);
            this.filter.MaximumSize = new System.Drawing.Size(6000, 100);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(728, 22);
            this.filter.TabIndex = 109;
            this.filter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
            // 
            // gridMain
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridMain, "GridMenu");
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.LayoutName = null;
            this.gridMain.Location = new System.Drawing.Point(0, 22);
            this.gridMain.Name = "gridMain";
            this.gridMain.PhsLayout = null;
            this.gridMain.Size = new System.Drawing.Size(728, 354);
            this.gridMain.TabIndex = 110;
            this.gridMain.Text = "grid1";
            this.gridMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMain_InitializeLayout);
            this.gridMain.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridMain_InitializeRow);
            this.gridMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridMain_DoubleClickRow);
            this.gridMain.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.gridMain_AfterSortChange);
            this.gridMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridMain_MouseUp);
            // 
            // _frmBusiness_Toolbars_Dock_Area_Left
            // 
            this._frmBusiness_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBusiness_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._frmBusiness_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBusiness_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBusiness_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._frmBusiness_Toolbars_Dock_Area_Left.Name = "_frmBusiness_Toolbars_Dock_Area_Left";
            this._frmBusiness_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 471);
            this._frmBusiness_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmBusiness_Toolbars_Dock_Area_Right
            // 
            this._frmBusiness_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBusiness_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._frmBusiness_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBusiness_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBusiness_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(727, 0);
            this._frmBusiness_Toolbars_Dock_Area_Right.Name = "_frmBusiness_Toolbars_Dock_Area_Right";
            this._frmBusiness_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 471);
            this._frmBusiness_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmBusiness_Toolbars_Dock_Area_Top
            // 
            this._frmBusiness_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBusiness_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._frmBusiness_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmBusiness_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBusiness_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmBusiness_Toolbars_Dock_Area_Top.Name = "_frmBusiness_Toolbars_Dock_Area_Top";
            this._frmBusiness_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(727, 0);
            this._frmBusiness_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmBusiness_Toolbars_Dock_Area_Bottom
            // 
            this._frmBusiness_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBusiness_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._frmBusiness_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmBusiness_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBusiness_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 471);
            this._frmBusiness_Toolbars_Dock_Area_Bottom.Name = "_frmBusiness_Toolbars_Dock_Area_Bottom";
            this._frmBusiness_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(727, 0);
            this._frmBusiness_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // loadWorker
            // 
            this.loadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Loader_DoWork);
            this.loadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Loader_RunWorkerCompleted);
            // 
            // dbUpdater
            // 
            this.dbUpdater.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DbUpdater_DoWork);
            this.dbUpdater.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.DbUpdater_RunWorkerCompleted);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.gridMain);
            this.ultraPanel1.ClientArea.Controls.Add(this.filter);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(728, 376);
            this.ultraPanel1.TabIndex = 682;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            appearance4.FontData.BoldAsString = "True";
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool1.SharedPropsInternal.Caption = "Select Business";
            buttonTool2.SharedPropsInternal.Caption = "View/Edit Business...";
            buttonTool3.SharedPropsInternal.Caption = "Add Business...";
            buttonTool4.SharedPropsInternal.Caption = "Delete Business...";
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool9.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            popupMenuTool2,
            buttonTool9});
            buttonTool10.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool3.SharedPropsInternal.Caption = "Management";
            buttonTool13.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14});
            buttonTool15.SharedPropsInternal.Caption = "Import Data...";
            buttonTool16.SharedPropsInternal.Caption = "Export Data...";
            buttonTool17.SharedPropsInternal.Caption = "Suspend Database...";
            buttonTool18.SharedPropsInternal.Caption = "Unsuspend Database...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            popupMenuTool1,
            buttonTool10,
            popupMenuTool3,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // frmBusiness
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(727, 471);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this._frmBusiness_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmBusiness_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmBusiness_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._frmBusiness_Toolbars_Dock_Area_Top);
            this.Name = "frmBusiness";
            this.SaveText = "";
            this.Text = "Business List";
            this.Controls.SetChildIndex(this._frmBusiness_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frmBusiness_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frmBusiness_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frmBusiness_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
