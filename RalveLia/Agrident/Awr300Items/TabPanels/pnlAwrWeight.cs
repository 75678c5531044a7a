/*
 * Shows the weight records from Awr300WeightFactory.LoadAll in a grid, using a BindingListView
 * over the same list held in Weights. Typing in the filter strip sets the view's Filter. A
 * right-click fixes the row selection before the designer-built "GridMenu" context menu opens.
 * Each menu key is sent through ToolbarsManager_ToolClick to the pnlAwr action or to this panel's
 * override. Any code that changes Weights has to call UpdateView afterwards, and
 * InitializeComponent has to run before the grid is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Sheep.BcsItems;
using RalveLia.Sheep.WeightItems;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Agrident.Awr300Items.TabPanels
{
    /// <summary>
    /// Panel listing the weight records loaded from the database, with a right-click menu for
    /// acting on the selected rows.
    /// </summary>
    public class pnlAwrWeight : pnlAwr
    {
        /// <summary>
        /// The filtered view bound to the grid. It is set once, in the constructor, and later only
        /// receives filter strings and UpdateView calls.
        /// </summary>
        private readonly BindingListView<Awr300Weight> view;

        public pnlAwrWeight()
        {
            // grid, filter and the toolbars manager are all created here, so this call has to come
            // before the DataSource assignment below.
            InitializeComponent();

            // Weights and the view wrap the same list, so removing an item from Weights and then
            // calling UpdateView drops its row from the grid.
            grid.DataSource = view = new BindingListView<Awr300Weight>(Weights = Awr300WeightFactory.LoadAll());
        }

        /// <summary>
        /// RemoveSelected removes deleted records from this list, and the view reads it again when
        /// UpdateView runs.
        /// </summary>
        public List<Awr300Weight> Weights { get; set; }

        /// <summary>
        /// Printing, Excel export and select-all are passed straight to the grid control.
        /// </summary>
        public override void Print()
        {
            grid.PrintGrid();
        }

        public override void ExcelExport()
        {
            grid.ExcelExport();
        }

        public override void SelectAll()
        {
            grid.SelectAll();
        }

        /// <summary>
        /// Rebuilds the view from the underlying list. Without this call, added or removed records
        /// stay out of step with the grid.
        /// </summary>
        public override void UpdateView()
        {
            view.UpdateView();
        }

        /// <summary>
        /// Only band 0 is configured because the layout is forced to a single band further down.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("TimeStamp", "GroupName", "Weight", "Grade", "Eartag");

            band.Columns["TimeStamp"].StaticWidth(120);
            band.Columns["GroupName"].StaticWidth(140);
            band.Columns["Weight"].StaticWidth(110);
            band.Columns["Grade"].StaticWidth(110);

            band.Columns["TimeStamp"].Header.Caption = "Date/Time";
            band.Columns["GroupName"].Header.Caption = "Group";

            // A weight of 42.5 is shown as "42.50".
            band.Columns["Weight"].Format = "#0.00";
            // A grade of 3 is shown as "3".
            band.Columns["Grade"].Format = "#0";

            // A time stamp is shown in a form like "05/03/2020 14:07", with the day before the
            // month and a 24-hour clock.
            band.Columns["TimeStamp"].Format = "dd/MM/yyyy HH:mm";

            // Centres the two numeric columns.
            band.CellAppearance(HAlign.Center, "Weight", "Grade");

            // Stretches every column so that together they fill the grid's width.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // The filter strip is bound to the grid here, after the layout exists, and its changes
            // reach the view through filter_FilterChanged.
            filter.Grid = grid;
        }

        /// <summary>
        /// Runs on every mouse release over the grid, but only a right-click changes the selection.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            // This local shadows the grid field; both refer to the same control when this handler
            // is wired to it.
            var grid = (CyvirenGrid)sender;

            if (e.Button != MouseButtons.Right) return;

            // Get the element at the point
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            // Clicks on a header, the empty area below the rows or any other non-row element find
            // no row, and the selection is left unchanged.
            if (row == null) return;

            // A right-click on a row that is already selected keeps the whole selection, so the
            // menu acts on every selected row. A right-click on any other row replaces the
            // selection with that row alone.
            if (!row.Selected)
            {
                grid.Selected.Rows.Clear();
            }

            row.Selected = true;

            // Making the clicked row active keeps the active row inside the selection the menu
            // will act on.
            grid.ActiveRow = row;
        }

        /// <summary>
        /// The strip's filter string is passed to the view as it is, with no translation.
        /// </summary>
        private void filter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        /// <summary>
        /// Gives the pnlAwr actions the grid's live selection.
        /// </summary>
        protected override SelectedRowsCollection SelectedRows()
        {
            return grid.Selected.Rows;
        }

        /// <summary>
        /// Returns one eartag per selected row, in selection order. When several records share an
        /// eartag, it appears more than once.
        /// </summary>
        protected override List<string> SelectedEartags()
        {
            // This returns null rather than an empty list when no row is selected, so callers must
            // check for null.
            return grid.Selected.Rows.Count == 0
                       ? null
                       : grid.Selected.Rows.OfType<UltraGridRow>().Select(item => ((Awr300Weight)item.ListObject).Eartag).ToList();
        }

        /// <summary>
        /// When nothing is selected, this returns without showing any message.
        /// </summary>
        protected override void AddSheepWeight()
        {
            // Read-only users get no dialog and no message.
            if (Authentication.IsReadOnly()) return;

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            // The dialog receives the records behind the selected rows, not the rows themselves.
            using (var dlg = new frmAddWeight(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300Weight)item.ListObject).ToList()))
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Follows the same guards as AddSheepWeight but opens the body condition score dialog,
        /// which is handed the selected weight records.
        /// </summary>
        protected override void AddSheepBcs()
        {
            if (Authentication.IsReadOnly()) return;

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            using (var dlg = new frmAddBcs(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300Weight)item.ListObject).ToList()))
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the selected records from the database and from Weights after a Yes/No
        /// confirmation. A No, or closing the dialog, leaves everything untouched.
        /// </summary>
        private void RemoveSelected()
        {
            // ToList takes the selection once, so the count in both messages and the set of
            // records deleted stay fixed while rows are removed.
            var list = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300Weight)item.ListObject).ToList();

            if (CyvirenMessageDialog.Show("Remove Weight", $"Are you sure you want to remove the {list.Count} selected weight{list.Count.PluralSuffix()}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader",
                    MessageBoxButtons.YesNo, CyvirenMessageBoxIcon.Question) != DialogResult.Yes) return;

            // All deletes share one connection and are committed together. If a delete throws,
            // Commit is never reached and the removal dialog is skipped.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                // Each record is deleted inside the transaction that is open on the shared
                // connection, then dropped from the in-memory list.
                foreach (var weight in list)
                {
                    weight.DeleteAndUpdate();

                    // This removes the record only from the in-memory list. UpdateView must still
                    // run before the grid shows the change.
                    Weights.Remove(weight);
                }

                conn.Commit();
            }

            // Counters are refreshed before the grid, and both happen only after the commit has
            // succeeded.
            OnRefreshCounters(EventArgs.Empty);

            UpdateView();

            CyvirenMessageDialog.Show("Remove Weight", $"Removed {list.Count} weight{list.Count.PluralSuffix()}", MessageBoxButtons.OK, CyvirenMessageBoxIcon.Information);
        }

        /// <summary>
        /// Each key here matches a ButtonTool key created in InitializeComponent. Keys with no
        /// case, such as the popup menus' own keys, do nothing.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Both the top-level menu item and the Sheep Events menu item open the same weight
                // dialog.
                case "AddSheepWeightTask": AddSheepWeight(); break;
                // Apart from RemoveSelected and the two add overrides, these handlers come from
                // pnlAwr and use SelectedRows or SelectedEartags to find their targets.
                case "FindSheepEartag": FindSheepEartag(); break;

                case "AddSheepBirth": AddSheepBirth(); break;
                case "AddSheepPurchase": AddSheepPurchase(); break;
                case "AddSheepRetain": AddSheepRetain(); break;
                case "AddSheepSale": AddSheepSale(); break;
                case "AddSheepDeath": AddSheepDeath(); break;
                case "AddSheepMovement": AddSheepMovement(); break;
                case "AddSheepMissing": AddSheepMissing(); break;
                case "AddSheepFound": AddSheepFound(); break;
                case "AddSheepTagging": AddSheepTagging(); break;
                case "AddSheepTreatment": AddSheepTreatment(); break;
                case "AddSheepWeight": AddSheepWeight(); break;
                case "AddSheepScan": AddSheepScan(); break;
                case "AddSheepBcs": AddSheepBcs(); break;

                case "AddSheepBatch": AddSheepBatch(); break;

                case "SetAlert": SetAlert(); break;
                case "ManageAlerts": ManageAlerts(); break;

                case "RemoveSelected": RemoveSelected(); break;
                case "PrintTags": PrintTags(); break;
                // Erasing is scoped to the weight function only.
                case "EraseTask": EraseTask(ValraLin.Data.Hardware.Agrident.Awr300.Enums.Awr300TaskCategory.Weight); break;
            }
        }

        #region IDisposable Support

        /// <summary>
        /// disposing is false when called from a finalizer, and then only the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The components container owns ToolbarsManager, so disposing the container
                // releases the toolbars manager as well.
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region (Windows Forms Designer generated code)

        private IContainer components;
        private CyvirenGrid grid;
        /// <summary>
        /// The filter strip has no grid until grid_InitializeLayout assigns one.
        /// </summary>
        protected Strip filter;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel hdrHeader;
        private UltraToolbarsManager ToolbarsManager;
        /// <summary>
        /// All four dock areas are zero-sized because the toolbars manager here only supplies the
        /// grid's context menu and has no docked toolbars.
        /// </summary>
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;

        /// <summary>
        /// Each tool is built twice. One instance is placed in a menu's Tools list; the root
        /// instance with the same key goes into ToolbarsManager.Tools, and its shared caption is
        /// shown wherever that key appears. SetContextMenuUltra attaches "GridMenu" to the grid,
        /// and BeginInit/EndInit hold off the grid's and manager's setup until every property is
        /// assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeightTask");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindSheepEartag");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reader");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AlertsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AlertsMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetAlert");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageAlerts");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageAlerts");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetAlert");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EraseTask");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EraseTask");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeightTask");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindSheepEartag");
            this.grid = new ValraLin.Grid.CyvirenGrid();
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
            // ToolbarsManager
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.grid, "GridMenu");
            this.ToolbarsManager.DesignerFlags = 0;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.MdiMergeable = false;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool17.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            popupMenuTool2,
            buttonTool16,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            buttonTool17});
            popupMenuTool11.SharedPropsInternal.Caption = "Sheep Events";
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            buttonTool1.SharedPropsInternal.Caption = "Add Birth...";
            buttonTool2.SharedPropsInternal.Caption = "Add Purchase...";
            buttonTool21.SharedPropsInternal.Caption = "Add Retainment...";
            buttonTool22.SharedPropsInternal.Caption = "Add Sale...";
            buttonTool23.SharedPropsInternal.Caption = "Add Movement...";
            buttonTool24.SharedPropsInternal.Caption = "Add Missing...";
            buttonTool25.SharedPropsInternal.Caption = "Add Found...";
            buttonTool26.SharedPropsInternal.Caption = "Add Tagging...";
            buttonTool27.SharedPropsInternal.Caption = "Add Treatment...";
            buttonTool28.SharedPropsInternal.Caption = "Add Weight...";
            buttonTool29.SharedPropsInternal.Caption = "Add Scan...";
            buttonTool30.SharedPropsInternal.Caption = "Add Body Condition Score...";
            buttonTool31.SharedPropsInternal.Caption = "Add Death...";
            buttonTool32.SharedPropsInternal.Caption = "Remove Selected...";
            buttonTool33.SharedPropsInternal.Caption = "Save as Sheep Batch...";
            popupMenuTool6.SharedPropsInternal.Caption = "Alerts";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool34,
            buttonTool35});
            buttonTool36.SharedPropsInternal.Caption = "Manage Alerts...";
            buttonTool37.SharedPropsInternal.Caption = "Set Alert...";
            popupMenuTool13.SharedPropsInternal.Caption = "Reports";
            popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool38});
            buttonTool39.SharedPropsInternal.Caption = "Print Selected Tags...";
            popupMenuTool14.SharedPropsInternal.Caption = "Reader";
            popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool40});
            buttonTool42.SharedPropsInternal.Caption = "Erase Task Data...";
            buttonTool41.SharedPropsInternal.Caption = "Add Sheep Weight...";
            buttonTool43.SharedPropsInternal.Caption = "Find Sheep Eartag...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool11,
            buttonTool1,
            buttonTool2,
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
            buttonTool33,
            popupMenuTool6,
            buttonTool36,
            buttonTool37,
            popupMenuTool13,
            buttonTool39,
            popupMenuTool14,
            buttonTool42,
            buttonTool41,
            buttonTool43});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // grid
            // 
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance5;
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
            this.grid.CyvirenLayout = null;
            this.grid.Size = new System.Drawing.Size(963, 555);
            this.grid.TabIndex = 117;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += grid_InitializeLayout;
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
            this.hdrHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Weights</sp" +
    "an>";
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
            // pnlAwrWeight
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.filter);
            this.Controls.Add(this.hdrHeader);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Name = "pnlAwrWeight";
            this.Size = new System.Drawing.Size(963, 609);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
