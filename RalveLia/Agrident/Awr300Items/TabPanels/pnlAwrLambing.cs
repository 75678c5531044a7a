/*
 * Shows lambing records loaded from the database in a filterable grid and lets the user act on the
 * selected rows. The constructor loads every record into Lambings and builds a BindingListView
 * over that list, which then feeds the grid. Changes in the filter strip become that view's filter
 * string. Toolbar and context-menu clicks are routed by tool key to handlers, most of them
 * inherited, which read the selection through SelectedRows and SelectedEartags. Removing rows
 * deletes them on one open connection, drops them from Lambings, then refreshes the counters and
 * the view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Sheep.BirthItems;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;

namespace RalveLia.Agrident.Awr300Items.TabPanels {
    public class pnlAwrLambing : pnlAwr {
        /// <summary>
        /// Built over the list held in Lambings; RemoveSelected edits that list and then calls
        /// UpdateView on this view so the grid reflects the removals.
        /// </summary>
        private readonly BindingListView<Awr300LambPerformance> view;

        public pnlAwrLambing() {
            InitializeComponent();
            // The chained assignment sets Lambings first, then builds the view over that same
            // list, then binds the view to the grid.
            grid.DataSource = view = new BindingListView<Awr300LambPerformance>(Lambings = Awr300LambPerformanceFactory.LoadAll());
        }

        /// <summary>
        /// The view keeps the list it was given at construction, so assigning a new list here does
        /// not change what the grid shows.
        /// </summary>
        public List<Awr300LambPerformance> Lambings { get; set; }

        public override void Print() {
            grid.PrintGrid();
        }

        public override void ExcelExport() {
            grid.ExcelExport();
        }

        public override void SelectAll() {
            grid.SelectAll();
        }

        public override void UpdateView() {
            view.UpdateView();
        }

        /// <summary>
        /// Orders the columns, fixes the widths of the date and count columns, right-aligns the
        /// four counts and keeps one band. The filter strip is attached to the grid only once this
        /// layout exists.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("TimeStamp", "Live", "Dead", "Male", "Female", "Eartag");

            band.Columns["TimeStamp"].StaticWidth(95);
            band.Columns["Live"].StaticWidth(70);
            band.Columns["Dead"].StaticWidth(70);
            band.Columns["Male"].StaticWidth(70);
            band.Columns["Female"].StaticWidth(70);

            band.Columns["TimeStamp"].Header.Caption = "Date/Time";
            band.Columns["Eartag"].Header.Caption = "Dam Eartag";

            band.Columns["Live"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Dead"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Male"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Female"].CellAppearance.TextHAlign = HAlign.Right;

            e.Layout.ViewStyle = ViewStyle.SingleBand;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            filter.Grid = grid;
        }

        /// <summary>
        /// On a right-click, selects the row under the pointer so that GridMenu acts on it. If that
        /// row is already selected, the rest of the selection is kept; otherwise the selection is
        /// replaced. A click that lands off any row leaves the selection unchanged.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e) {
            var control = (PhsGrid)sender;

            if (e.Button != MouseButtons.Right) return;

            UIElement elem = control.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            var row = elem?.GetContext(typeof(UltraGridRow)) as UltraGridRow;

            if (row != null) {
                if (!row.Selected) control.Selected.Rows.Clear();
                row.Selected = true;
                control.ActiveRow = row;
            }
        }

        private void filter_FilterChanged(object sender, FilterChangeEventArgs e) {
            view.Filter = e.FilterString;
        }

        protected override SelectedRowsCollection SelectedRows() {
            return grid.Selected.Rows;
        }

        /// <summary>
        /// Returns null, not an empty list, when nothing is selected; for example, three selected
        /// rows give three eartags.
        /// </summary>
        protected override List<string> SelectedEartags() {
            return grid.Selected.Rows.Count == 0 ? null : grid.Selected.Rows.OfType<UltraGridRow>().Select(item => ((Awr300LambPerformance)item.ListObject).Eartag).ToList();
        }

        /// <summary>
        /// Read-only users and an empty selection return silently. The dialog receives the selected
        /// records and is disposed once it closes.
        /// </summary>
        protected override void AddSheepBirth() {
            if (Authentication.IsReadOnly()) return;
            if (grid.Selected.Rows.Count == 0) return;

            using (var form = new frmAddBirth(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300LambPerformance)item.ListObject).ToList())) {
                form.ShowDialog();
            }
        }

        private void RemoveSelected() {
            var lambings = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300LambPerformance)item.ListObject).ToList();
            // Any answer other than Yes returns before the database is touched.
            if (PhsMessageDialog.Show("Remove Lambing", $"Are you sure you want to remove the {lambings.Count} selected lambing{lambings.Count.PluralSuffix()}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader", MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes) return;

            // All deletions share one opened connection, and Commit runs only if every
            // DeleteAndUpdate call in the loop completes without throwing.
            using (var connection = Connection.DbConnection) {
                connection.Open(true);

                foreach (var lambing in lambings) {
                    lambing.DeleteAndUpdate();
                    Lambings.Remove(lambing);
                }

                connection.Commit();
            }

            // Counters and the view refresh only after the commit, so they reflect the rows
            // already removed.
            OnRefreshCounters(EventArgs.Empty);
            UpdateView();

            PhsMessageDialog.Show("Remove Lambing", $"Removed {lambings.Count} lambing{lambings.Count.PluralSuffix()}", MessageBoxButtons.OK, PhsMessageBoxIcon.Accept);
        }

        /// <summary>
        /// Keys match the tool keys created in InitializeComponent. AddSheepBirthTask and
        /// AddSheepBirth both lead to AddSheepBirth. Keys with no case, such as the popup menus,
        /// are ignored.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e) {
            switch (e.Tool.Key) {
                case "AddSheepBirthTask": AddSheepBirth(); break;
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
                case "EraseTask": EraseTask(2); break;
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each tool is registered once in ToolbarsManager.Tools with its caption, and menus
        /// reference tools by key. The grid is docked to Fill and added first, so the header and
        /// filter strip take the top edge above it.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ctxsmAddSheepBirthTask4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirthTask");
            Infragistics.Win.UltraWinToolbars.ButtonTool ctxsmFindSheepEartag = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindSheepEartag");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool sheepEvents2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepBatch = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool reader = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reader");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool alerts2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AlertsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnRemoveSelected = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ribSheepEvent = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepBirth = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepPurchase = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepMovement = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepRetain = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepSale = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepDeath = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepMissing = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepFound = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepTagging = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepTreatment = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepWeight = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepScan = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepBcs = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepBirth1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepPurchase1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepRetain1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepSale1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepMovement1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepMissing1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepFound1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepTagging1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepTreatment1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepWeight1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepScan1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepBcs1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddSheepDeath1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool ribRemoveSelected = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool ribAddSheepBatch = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool alerts1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AlertsMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ribSetAlert3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetAlert");
            Infragistics.Win.UltraWinToolbars.ButtonTool ribManageAlerts2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageAlerts");
            Infragistics.Win.UltraWinToolbars.ButtonTool ribManageAlerts1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageAlerts");
            Infragistics.Win.UltraWinToolbars.ButtonTool ribSetAlert4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetAlert");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintTags = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool ribPrintTags = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ribReader = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reader");
            Infragistics.Win.UltraWinToolbars.ButtonTool ribEraseTask1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EraseTask");
            Infragistics.Win.UltraWinToolbars.ButtonTool ribEraseTask = new Infragistics.Win.UltraWinToolbars.ButtonTool("EraseTask");
            Infragistics.Win.UltraWinToolbars.ButtonTool ribAddSheepBirthTask = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirthTask");
            Infragistics.Win.UltraWinToolbars.ButtonTool ribFindSheepEartag = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindSheepEartag");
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
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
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
            appearance2.FontData.Name = "Arial";
            this.hdrHeader.Appearance = appearance2;
            this.hdrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrHeader.Location = new System.Drawing.Point(0, 0);
            this.hdrHeader.Name = "hdrHeader";
            this.hdrHeader.Padding = new System.Drawing.Size(15, 0);
            this.hdrHeader.Size = new System.Drawing.Size(963, 32);
            this.hdrHeader.StyleSetName = "ListingHeader";
            this.hdrHeader.TabIndex = 119;
            this.hdrHeader.TabStop = true;
            this.hdrHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Lambing</spa" +
    "n>";
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 0;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.MdiMergeable = false;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            sheepEvents2.InstanceProps.IsFirstInGroup = true;
            reader.InstanceProps.IsFirstInGroup = true;
            btnRemoveSelected.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ctxsmAddSheepBirthTask4,
            ctxsmFindSheepEartag,
            sheepEvents2,
            btnAddSheepBatch,
            reader,
            alerts2,
            popupMenuTool2,
            btnRemoveSelected});
            ribSheepEvent.SharedPropsInternal.Caption = "Sheep Events";
            ribSheepEvent.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnAddSheepBirth,
            btnAddSheepPurchase,
            btnAddSheepMovement,
            btnAddSheepRetain,
            btnAddSheepSale,
            btnAddSheepDeath,
            btnAddSheepMissing,
            btnAddSheepFound,
            btnAddSheepTagging,
            btnAddSheepTreatment,
            btnAddSheepWeight,
            btnAddSheepScan,
            btnAddSheepBcs});
            btnAddSheepBirth1.SharedPropsInternal.Caption = "Add Birth...";
            btnAddSheepPurchase1.SharedPropsInternal.Caption = "Add Purchase...";
            btnAddSheepRetain1.SharedPropsInternal.Caption = "Add Retainment...";
            btnAddSheepSale1.SharedPropsInternal.Caption = "Add Sale...";
            btnAddSheepMovement1.SharedPropsInternal.Caption = "Add Movement...";
            btnAddSheepMissing1.SharedPropsInternal.Caption = "Add Missing...";
            btnAddSheepFound1.SharedPropsInternal.Caption = "Add Found...";
            btnAddSheepTagging1.SharedPropsInternal.Caption = "Add Tagging...";
            btnAddSheepTreatment1.SharedPropsInternal.Caption = "Add Treatment...";
            btnAddSheepWeight1.SharedPropsInternal.Caption = "Add Weight...";
            btnAddSheepScan1.SharedPropsInternal.Caption = "Add Scan...";
            btnAddSheepBcs1.SharedPropsInternal.Caption = "Add Body Condition Score...";
            btnAddSheepDeath1.SharedPropsInternal.Caption = "Add Death...";
            ribRemoveSelected.SharedPropsInternal.Caption = "Remove Selected...";
            ribAddSheepBatch.SharedPropsInternal.Caption = "Save as Sheep Batch...";
            alerts1.SharedPropsInternal.Caption = "Alerts";
            alerts1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ribSetAlert3,
            ribManageAlerts2});
            ribManageAlerts1.SharedPropsInternal.Caption = "Manage Alerts...";
            ribSetAlert4.SharedPropsInternal.Caption = "Set Alert...";
            popupMenuTool3.SharedPropsInternal.Caption = "Reports";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnPrintTags});
            ribPrintTags.SharedPropsInternal.Caption = "Print Selected Tags...";
            ribReader.SharedPropsInternal.Caption = "Reader";
            ribReader.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ribEraseTask1});
            ribEraseTask.SharedPropsInternal.Caption = "Erase Task Data...";
            ribAddSheepBirthTask.SharedPropsInternal.Caption = "Add Sheep Birth...";
            ribFindSheepEartag.SharedPropsInternal.Caption = "Find Sheep Dam Eartag...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            ribSheepEvent,
            btnAddSheepBirth1,
            btnAddSheepPurchase1,
            btnAddSheepRetain1,
            btnAddSheepSale1,
            btnAddSheepMovement1,
            btnAddSheepMissing1,
            btnAddSheepFound1,
            btnAddSheepTagging1,
            btnAddSheepTreatment1,
            btnAddSheepWeight1,
            btnAddSheepScan1,
            btnAddSheepBcs1,
            btnAddSheepDeath1,
            ribRemoveSelected,
            ribAddSheepBatch,
            alerts1,
            ribManageAlerts1,
            ribSetAlert4,
            popupMenuTool3,
            ribPrintTags,
            ribReader,
            ribEraseTask,
            ribAddSheepBirthTask,
            ribFindSheepEartag});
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
            // pnlAwrLambing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.filter);
            this.Controls.Add(this.hdrHeader);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Name = "pnlAwrLambing";
            this.Size = new System.Drawing.Size(963, 609);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private PhsGrid grid;
        protected Strip filter;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel hdrHeader;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
    }
}
