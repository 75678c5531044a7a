using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Filter;
using ValraLin.Grid;

namespace RalveLia.Agrident.Awr300Items.TabPanels
{
   public partial class pnlAwrScan
   {

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null)) components.Dispose();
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
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinToolbars.PopupMenuTool gridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepScanTask1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScanTask");
         Infragistics.Win.UltraWinToolbars.ButtonTool findSheepEartag = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindSheepEartag");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool sheepEvents1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepBatch = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool readerMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reader");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool alertsMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AlertsMenu");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool reports1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
         Infragistics.Win.UltraWinToolbars.ButtonTool removeSelected1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool sheepEvents = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepBirth1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepPurchase1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepMovement1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepRetain1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepSale1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepDeath1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepMissing1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepFound1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepTagging1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepTreatment1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepWeight1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepScan1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepBcs1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepBirth = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepPurchase = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepRetain = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepSale = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepMovement = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepMissing = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepFound = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepTagging = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepTreatment = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepWeight = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepScan = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepBcs = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepDeath = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
         Infragistics.Win.UltraWinToolbars.ButtonTool removeSelected = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepBatch1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool alertsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AlertsMenu");
         Infragistics.Win.UltraWinToolbars.ButtonTool setAlert = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetAlert");
         Infragistics.Win.UltraWinToolbars.ButtonTool manageAlert = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageAlerts");
         Infragistics.Win.UltraWinToolbars.ButtonTool manageAlerts = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageAlerts");
         Infragistics.Win.UltraWinToolbars.ButtonTool setAlert1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetAlert");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool reports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
         Infragistics.Win.UltraWinToolbars.ButtonTool printTags1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
         Infragistics.Win.UltraWinToolbars.ButtonTool printTags = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
         Infragistics.Win.UltraWinToolbars.PopupMenuTool readerMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reader");
         Infragistics.Win.UltraWinToolbars.ButtonTool eraseTask = new Infragistics.Win.UltraWinToolbars.ButtonTool("EraseTask");
         Infragistics.Win.UltraWinToolbars.ButtonTool eraseTask1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EraseTask");
         Infragistics.Win.UltraWinToolbars.ButtonTool addSheepScanTask = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScanTask");
         Infragistics.Win.UltraWinToolbars.ButtonTool findSheepEartag1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindSheepEartag");
         this.grid = new PhsGrid();
         this.filter = new Strip();
         this.hdrHeader = new UltraFormattedLinkLabel();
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
         appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
         appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         appearance3.BorderColor = System.Drawing.SystemColors.Window;
         this.grid.DisplayLayout.GroupByBox.Appearance = appearance3;
         appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
         this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
         this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
         appearance7.BackColor2 = System.Drawing.SystemColors.Control;
         appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
         appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
         this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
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
         appearance8.FontData.Name = "Arial";
         this.hdrHeader.Appearance = appearance8;
         this.hdrHeader.Dock = System.Windows.Forms.DockStyle.Top;
         this.hdrHeader.Location = new System.Drawing.Point(0, 0);
         this.hdrHeader.Name = "hdrHeader";
         this.hdrHeader.Padding = new System.Drawing.Size(15, 0);
         this.hdrHeader.Size = new System.Drawing.Size(963, 32);
         this.hdrHeader.StyleSetName = "ListingHeader";
         this.hdrHeader.TabIndex = 119;
         this.hdrHeader.TabStop = true;
         this.hdrHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Scans</span>";
         // 
         // ToolbarsManager
         // 
         this.ToolbarsManager.DesignerFlags = 0;
         this.ToolbarsManager.DockWithinContainer = this;
         this.ToolbarsManager.MdiMergeable = false;
         this.ToolbarsManager.ShowFullMenusDelay = 500;
         gridMenu.SharedPropsInternal.Caption = "GridMenu";
         sheepEvents1.InstanceProps.IsFirstInGroup = true;
         readerMenu1.InstanceProps.IsFirstInGroup = true;
         removeSelected1.InstanceProps.IsFirstInGroup = true;
         gridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addSheepScanTask1,
            findSheepEartag,
            sheepEvents1,
            addSheepBatch,
            readerMenu1,
            alertsMenu1,
            reports1,
            removeSelected1});
         sheepEvents.SharedPropsInternal.Caption = "Sheep Events";
         sheepEvents.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addSheepBirth1,
            addSheepPurchase1,
            addSheepMovement1,
            addSheepRetain1,
            addSheepSale1,
            addSheepDeath1,
            addSheepMissing1,
            addSheepFound1,
            addSheepTagging1,
            addSheepTreatment1,
            addSheepWeight1,
            addSheepScan1,
            addSheepBcs1});
         addSheepBirth.SharedPropsInternal.Caption = "Add Birth...";
         addSheepPurchase.SharedPropsInternal.Caption = "Add Purchase...";
         addSheepRetain.SharedPropsInternal.Caption = "Add Retainment...";
         addSheepSale.SharedPropsInternal.Caption = "Add Sale...";
         addSheepMovement.SharedPropsInternal.Caption = "Add Movement...";
         addSheepMissing.SharedPropsInternal.Caption = "Add Missing...";
         addSheepFound.SharedPropsInternal.Caption = "Add Found...";
         addSheepTagging.SharedPropsInternal.Caption = "Add Tagging...";
         addSheepTreatment.SharedPropsInternal.Caption = "Add Treatment...";
         addSheepWeight.SharedPropsInternal.Caption = "Add Weight...";
         addSheepScan.SharedPropsInternal.Caption = "Add Scan...";
         addSheepBcs.SharedPropsInternal.Caption = "Add Body Condition Score...";
         addSheepDeath.SharedPropsInternal.Caption = "Add Death...";
         removeSelected.SharedPropsInternal.Caption = "Remove Selected...";
         addSheepBatch1.SharedPropsInternal.Caption = "Save as Sheep Batch...";
         alertsMenu.SharedPropsInternal.Caption = "Alerts";
         alertsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            setAlert,
            manageAlert});
         manageAlerts.SharedPropsInternal.Caption = "Manage Alerts...";
         setAlert1.SharedPropsInternal.Caption = "Set Alert...";
         reports.SharedPropsInternal.Caption = "Reports";
         reports.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            printTags1});
         printTags.SharedPropsInternal.Caption = "Print Selected Tags...";
         readerMenu.SharedPropsInternal.Caption = "Reader";
         readerMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            eraseTask});
         eraseTask1.SharedPropsInternal.Caption = "Erase Task Data...";
         addSheepScanTask.SharedPropsInternal.Caption = "Add Sheep Scan...";
         findSheepEartag1.SharedPropsInternal.Caption = "Find Sheep Eartag...";
         this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            gridMenu,
            sheepEvents,
            addSheepBirth,
            addSheepPurchase,
            addSheepRetain,
            addSheepSale,
            addSheepMovement,
            addSheepMissing,
            addSheepFound,
            addSheepTagging,
            addSheepTreatment,
            addSheepWeight,
            addSheepScan,
            addSheepBcs,
            addSheepDeath,
            removeSelected,
            addSheepBatch1,
            alertsMenu,
            manageAlerts,
            setAlert1,
            reports,
            printTags,
            readerMenu,
            eraseTask1,
            addSheepScanTask,
            findSheepEartag1});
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
         // pnlAwrScan
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.Controls.Add(this.grid);
         this.Controls.Add(this.filter);
         this.Controls.Add(this.hdrHeader);
         this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
         this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
         this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
         this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
         this.Name = "pnlAwrScan";
         this.Size = new System.Drawing.Size(963, 609);
         ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion
      private PhsGrid grid;
      protected Strip filter;
      protected UltraFormattedLinkLabel hdrHeader;
      private UltraToolbarsManager ToolbarsManager;
      private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
      private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
      private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
      private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
   }
}
