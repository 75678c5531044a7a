/*
 * Lists the HR5 reader sessions loaded by Hr5SessionFactory in a grid bound through a
 * BindingListView, and sends toolbar buttons and the grid's right-click menu to session actions.
 * The view wraps the same list that Sessions holds: filter strip changes set view.Filter, and
 * after any edit the affected rows are refreshed with FireInitializeRow so the ActionStatusClr
 * colour is recomputed from ActionCount, then UpdateView is called. The traits, life data and CSV
 * buttons return silently for read-only users, and those three plus erase only open their form
 * after frmConnect returns OK. The selection overrides turn the highlighted grid rows into
 * sessions, HR rows, eartags, cattle or TB results for the Add... actions reached through the
 * ToolClick switch.
 */
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Hardware.Gallagher.Hr5.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.TbTestItems;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Data.Hardware.Gallagher.Hr5.Enums;
using RalveLia.Gallagher.CsvItems;
using RalveLia.Gallagher.LifeDataItems;
using RalveLia.Gallagher.SessionItems;
using RalveLia.Gallagher.TraitItems;
using RalveLia.Common.Membership;
using ValraLin.Hardware;

namespace RalveLia.Gallagher.TabPanels {
    public partial class pnlGallagherSession : pnlGallagher {
        /// <summary>
        /// Assigned once in the constructor and wrapping the list that Sessions also points at, so
        /// filtering and UpdateView act on that list.
        /// </summary>
        private readonly BindingListView<Hr5Session> view;

        public pnlGallagherSession()
            : base() {
                // Must run before the LoadImages calls, because it creates the buttons they use.
                InitializeComponent();

            btnDownload.LoadImages(Common.Images.Size24x24.Normal.Download, Common.Images.Size24x24.Hot.Download);
            btnTraits.LoadImages(ValraLin.Images.Size24x24.Normal.TaskList, ValraLin.Images.Size24x24.Hot.TaskList);
            btnLifeData.LoadImages(Common.Images.Size24x24.Normal.Upload, Common.Images.Size24x24.Hot.Upload);
            btnCsvExport.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            var sessions = Hr5SessionFactory.LoadAll();
            Sessions = sessions;
            // Sessions are loaded once, here; later edits reach the grid through this view and
            // UpdateView rather than by reloading.
            grid.DataSource = view = new BindingListView<Hr5Session>(sessions);
        }

        /// <summary>
        /// Holds the list the view was built on; assigning a new list later does not rebind the
        /// grid or the view.
        /// </summary>
        public List<Hr5Session> Sessions { get; set; }

        public override void Print() {
            grid.PrintGrid();
        }

        public override void ExcelExport() {
            grid.ExcelExport();
        }

        public override void SelectAll() {
            grid.SelectAll();
        }

        /// <summary>
        /// Re-evaluates the view after session objects change, for example after action counts rise
        /// or sessions are removed.
        /// </summary>
        public override void UpdateView() {
            view.UpdateView();
        }

        private void EraseSession() {
            // Exactly one selected row is required; with none or several the method returns
            // without any message.
            if (grid.Selected.Rows.Count != 1) {
                return;
            }
            var session = (Hr5Session)grid.Selected.Rows[0].ListObject;

            // The connect dialog is disposed before the erase form opens, and the erase form gets
            // the session's name and hardware id rather than the session object.
            using (var frmConnect = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.GallagherHr5)) {
                if (frmConnect.ShowDialog() != DialogResult.OK) {
                    return;
                }
            }

            using (var frmErase = new frmEraseGroup(session.SessionName, session.HardwareId)) {
                frmErase.ShowDialog();
            }
        }
        
        private void btnDownload_Click(object sender, EventArgs e) {
            OnRequestDataDownload(EventArgs.Empty);
        }

        private void btnTraits_Click(object sender, EventArgs e) {
            // Read-only users get no message; the click is simply ignored.
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var frmConnect = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.GallagherHr5)) {
                if (frmConnect.ShowDialog() != DialogResult.OK) {
                    return;
                }
            }

            using (var frm = new frmTraits()) {
                frm.ShowDialog();
            }
        }

        private void btnLifeData_Click(object sender, EventArgs e) {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var frmConnect = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.GallagherHr5)) {
                if (frmConnect.ShowDialog() != DialogResult.OK) {
                    return;
                }
            }

            using (var frm = new frmLifeData()) {
                frm.ShowDialog();
            }
        }

        private void btnCsvExport_Click(object sender, EventArgs e) {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var frmConnect = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.GallagherHr5)) {
                if (frmConnect.ShowDialog() != DialogResult.OK) {
                    return;
                }
            }

            using (var frm = new frmGallagherCsv()) {
                frm.ShowDialog();
            }
        }

        private void btnClear_Click(object sender, EventArgs e) {
            OnRequestDataClear(EventArgs.Empty);
        }

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // An unbound column of EmptyType shows no value, only the back colour set in
            // grid_InitializeRow; fixing its header keeps it in view when scrolling sideways.
            var col = band.Columns.Add("ActionStatusClr");
            col.DataType = typeof(EmptyType);
            col.Header.Fixed = true;
            col.Header.Caption = string.Empty;
            col.StaticWidth(30);

            band.ColumnsShowInOrder("ActionStatusClr", "StartDate", "SessionCount", "SessionType", "SessionName");
            band.Columns["StartDate"].StaticWidth(130);
            band.Columns["SessionCount"].StaticWidth(80);
            band.Columns["SessionType"].StaticWidth(120);
            
            band.Columns["StartDate"].Header.Caption = "Date";
            band.Columns["SessionCount"].Header.Caption = "Qty";
            band.Columns["SessionType"].Header.Caption = "Type";
            band.Columns["SessionCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // The stored SessionType is a number; the value list shows the display text from
            // Hr5SessionType.ValuePairs instead.
            band.Columns["SessionType"].CreateValueList(Hr5SessionType.ValuePairs(), null);

            // Day/month/year with 24-hour time, so a session started at half past two in the
            // afternoon shows 14:30.
            band.Columns["StartDate"].Format = "dd/MM/yyyy HH:mm";
            

            grid.DrawFilter = new UltraCellNoHighlight("ActionStatusClr");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;
            // Hands the grid to the filter strip, whose FilterChanged event is handled by
            // filter_FilterChanged.
            filter.Grid = grid;
        }
        
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e) {
            // Runs when a row is first created and again whenever a row is refreshed with
            // FireInitializeRow, which is why every edit path and the legend colour change refresh
            // rows.
            e.Row.Cells["ActionStatusClr"].Appearance.BackColor = btnActionLegend.GetColour(((Hr5Session)e.Row.ListObject).ActionCount);
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
            ViewSession(e.Row);
        }

        private void grid_MouseUp(object sender, MouseEventArgs e) {
            // This local shadows the grid field; both refer to the control that raised the event.
            var grid = (PhsGrid)sender;

            // If a rightclick occurs, select the row under the mouse.
            if (e.Button == MouseButtons.Right) {
                // The null-conditional leaves rowElement null when the point hits no element or an
                // element outside any row, such as a header.
                var rowElement = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
                if (rowElement != null) {
                    // Right-clicking a row that is already selected keeps the current
                    // multi-selection, so the menu acts on all of it; otherwise the selection is
                    // replaced by that row.
                    if (!rowElement.Selected) {
                        grid.Selected.Rows.Clear();
                    }
                    rowElement.Selected = true;
                    grid.ActiveRow = rowElement;
                }
                // Only enable the mothering menu option if a single mothering session is selected.
                ToolbarsManager.Tools["Mothering"].SharedProps.Enabled = grid.Selected.Rows.Count == 1 && ((Hr5Session)grid.Selected.Rows[0].ListObject).SessionType == 2;
            }
        }

        private void filter_FilterChanged(object sender, FilterChangeEventArgs e) {
            // The view applies the strip's filter string, so filtering works on the bound list.
            view.Filter = e.FilterString;
        }

        protected override List<UltraGridRow> SelectedRows() {
            return grid.Selected.Rows.OfType<UltraGridRow>().ToList();
        }

        protected override List<Hr5Row> SelectedHrRows(List<UltraGridRow> rows) {
            // Returns null rather than an empty list when nothing is selected; otherwise all HR
            // rows of the selected sessions come from one LoadSessionList call.
            if (rows.Count == 0) {
                return null;
            }
            return Hr5RowFactory.LoadSessionList(rows.Select(x => ((Hr5Session)x.ListObject).SessionId).ToList());
        }

        protected override List<Hr5Session> SelectedSessions(List<UltraGridRow> rows) {
            return rows.Select(item => (Hr5Session)item.ListObject).ToList();
        }

        protected override List<Hr5Row> SelectedCattle(List<Hr5Session> sessions, bool mustExist) {
            // Null means the check form was cancelled, so callers must treat null as "stop", not
            // as an empty result.
            using (var frm = new frmCheckCattle(sessions, mustExist)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    return frm.Animals;
                }
            }

            return null;
        }

        protected override List<TbResultExtension> SelectedTbTest(List<Hr5Session> sessions) {
            // As with SelectedCattle, null stands for a cancelled form.
            using (var frm = new frmCheckTbTest(sessions)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    return frm.Tests;
                }
            }

            return null;
        }

        protected override List<string> SelectedEartags(List<UltraGridRow> rows) {
            // Null is returned both for an empty selection and when LoadSessionList returns null,
            // through the null-conditional.
            if (rows.Count == 0) {
                return null;
            }

            var values = Hr5RowFactory.LoadSessionList(rows.Select(x => ((Hr5Session)x.ListObject).SessionId).ToList());

            return values?.Select(x => x.Eartag).ToList();
        }

        /// <summary>
        /// Increments the action count for specified rows.
        /// </summary>
        /// <param name="rows">The rows that will be updated.</param>
        protected override void IncrementActionCount(List<UltraGridRow> rows) {
            if (rows.Count == 0) {
                return;
            }

            // All increments share one opened connection and one Commit; if an exception is thrown
            // part way, Commit is never reached.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection) {
                connection.Open(true);

                foreach (var ugRow in rows) {
                    ((Hr5Session)ugRow.ListObject).IncrementActionCount(true);
                }
                
                connection.Commit();
            }

            // Refreshing after the commit reruns grid_InitializeRow, so a session whose
            // ActionCount goes from 2 to 3 gets the legend colour for 3.
            foreach (var ugRow in rows) {
                ugRow.Refresh(RefreshRow.FireInitializeRow);
            }
            
            UpdateView();
        }

        private void ViewSession() {
            // Used by the menu item; a double-click goes straight to the row overload.
            if (grid.Selected.Rows.Count != 1) {
                return;
            }
            ViewSession(grid.Selected.Rows[0]);
        }

        private void ViewSession(UltraGridRow row) {
            using (var frm = new frmStandard((Hr5Session)row.ListObject)) {
                frm.ShowDialog();
                
                // The row is refreshed and the view updated whatever result the dialog returned,
                // since the form may have changed the session.
                row.Refresh(RefreshRow.FireInitializeRow);
                UpdateView();
            }
        }

        private void ViewMotheringCattle() {
            if (grid.Selected.Rows.Count != 1) {
                return;
            }
            ViewMotheringCattle(grid.Selected.Rows[0]);
        }
        private void ViewMotheringCattle(UltraGridRow row) {
            var session = (Hr5Session)row.ListObject;

            // Type 2 is the mothering session type, the same value grid_MouseUp checks to enable
            // the Mothering menu; this check still holds if the tool is reached some other way.
            if (session.SessionType != 2) {
                return;
            }

            using (var frm = new frmCalving(session)) {
                frm.ShowDialog();

                row.Refresh(RefreshRow.FireInitializeRow);
                UpdateView();
            }
        }

        private void ViewMotheringSheep() {
            if (grid.Selected.Rows.Count != 1) {
                return;
            }
            ViewMotheringSheep(grid.Selected.Rows[0]);
        }
        private void ViewMotheringSheep(UltraGridRow row) {
            var session = (Hr5Session)row.ListObject;

            // Same type 2 guard as the cattle mothering path; the two differ only in the form
            // opened.
            if (session.SessionType != 2) {
                return;
            }

            using (var frm = new frmLambing(session)) {
                frm.ShowDialog();

                row.Refresh(RefreshRow.FireInitializeRow);
                UpdateView();
            }
        }

        private void RemoveSelected() {
            var sessions = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Hr5Session)item.ListObject).ToList();

            // The count and plural suffix come from the selection; with nothing selected the
            // prompt still appears, showing 0 sessions.
            if (PhsMessageDialog.Show("Remove Session", string.Format("Are you sure you want to remove the {0} selected session{1}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader", sessions.Count, sessions.Count.PluralSuffix()), MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes) {
                return;
            }

            // Every DeleteAndUpdate runs on one connection and is committed once, after the loop.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection) {
                connection.Open(true);
                foreach (var session in sessions) {
                    session.DeleteAndUpdate();
                }
                connection.Commit();
            }

            // Counters are refreshed before the view so the totals match the removed sessions.
            OnRefreshCounters(EventArgs.Empty);
            
            UpdateView();

            PhsMessageDialog.Show("Remove Session", string.Format("Removed {0} session{1}", sessions.Count, sessions.Count.PluralSuffix()), MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
        }

        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            // Tool keys are shared between instances in different menus, so each case serves every
            // menu containing that key; keys with no case, such as the popup menu keys, do
            // nothing.
            switch (e.Tool.Key) {
                case "ViewSession":             ViewSession(); break;
                case "ViewMotheringCattle":     ViewMotheringCattle(); break;
                case "ViewMotheringSheep":      ViewMotheringSheep(); break;

                case "AddCattlePurchase":       AddCattlePurchase(); break;
                case "AddCattleMovement":       AddCattleMovement(); break;
                case "AddCattleSale":           AddCattleSale(); break;
                case "AddCattleDeath":          AddCattleDeath(); break;
                case "AddCattleTreatment":      AddCattleTreatment(); break;
                case "AddCattleService":        AddCattleService(); break;
                case "AddCattleWeight":         AddCattleWeight(); break;
                case "AddCattleNourish":        AddCattleNourish(); break;
                case "AddCattleWeaning":        AddCattleWeaning(); break;
                case "AddCattleTemperature":    AddCattleTemperature(); break;
                case "AddCattleCastration":     AddCattleCastration(); break;
                case "AddCattleTbTest":         AddCattleTbTest(); break;
                case "AddCattleLactation":      AddCattleLactation(); break;
                case "AddCattleBodyCondition":  AddCattleBodyCondition(); break;
                case "AddCattleTbResult":       AddCattleTbResult(); break;

                case "AddSheepBirth":           AddSheepBirth(); break;
                case "AddSheepPurchase":        AddSheepPurchase(); break;
                case "AddSheepSale":            AddSheepSale(); break;
                case "AddSheepDeath":           AddSheepDeath(); break;
                case "AddSheepMovement":        AddSheepMovement(); break;
                case "AddSheepMissing":         AddSheepMissing(); break;
                case "AddSheepFound":           AddSheepFound(); break;
                case "AddSheepTagging":         AddSheepTagging(); break;
                case "AddSheepTreatment":       AddSheepTreatment(); break;
                case "AddSheepWeight":          AddSheepWeight(); break;
                case "AddSheepScan":            AddSheepScan(); break;
                case "AddSheepBcs":             AddSheepBcs(); break;
                case "AddSheepBatch":           AddSheepBatch(); break;

                case "RemoveSelected":          RemoveSelected(); break;

                case "PrintTags":               PrintTags(); break;

                case "EraseSession":            EraseSession(); break;
            }
        }

        private void btnActionLegend_ColoursChanged(object sender, EventArgs e) {
            // Re-runs grid_InitializeRow on every row so all status colours follow the new legend
            // colours.
            grid.Rows.Refresh(RefreshRow.FireInitializeRow);
        }
    }
}
