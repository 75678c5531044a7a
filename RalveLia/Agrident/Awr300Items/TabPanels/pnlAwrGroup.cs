/*
 * Lists the reader sessions found in the stored eartag rows in a filterable grid and runs the menu
 * and button actions on the sessions selected there. The constructor loads every eartag row first,
 * then builds the sessions from that list, and binds them to the grid through a view. Eartags and
 * Groups are shared state: RemoveSelected deletes from both and from the database, and UpdateView
 * then refreshes the grid. The SelectedEartags override maps the selected sessions back to their
 * eartags.
 */
using RalveLia.Data.Hardware.Agrident.Awr300;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Agrident.Awr300Items.TabPanels
{
    public partial class pnlAwrGroup : pnlAwr
    {
        /// <summary>
        /// Wraps the Groups list for the grid; filter text from the strip is applied here, and
        /// UpdateView re-reads it after the list changes.
        /// </summary>
        private readonly BindingListView<Awr300Group> view;

        public pnlAwrGroup()
        {
            InitializeComponent();

            btnDownload.LoadImages(Common.Images.Size24x24.Normal.Download, Common.Images.Size24x24.Hot.Download);

            // Eartags must be loaded before the groups, because Awr300GroupFactory builds each
            // session from this list.
            Eartags = Awr300RowFactory.LoadAll();
            grid.DataSource = view = new BindingListView<Awr300Group>(Groups = Awr300GroupFactory.LoadAll(Eartags));
        }

        public List<Awr300Row> Eartags { get; set; }
        public List<Awr300Group> Groups { get; set; }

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

        public override void UpdateView()
        {
            view.UpdateView();
        }

        private void EraseGroup()
        {
            // Works on exactly one session; with none or several rows selected the action does
            // nothing.
            if (grid.Selected.Rows.Count != 1) { return; }

            var session = ((Awr300Group)grid.Selected.Rows[0].ListObject).GroupName;

            // The reader connection dialog must end with OK before the erase form opens; any other
            // result stops here without erasing.
            using (var connection = new ValraLin.Hardware.DeviceReader.frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.Awr300))
            {
                if (connection.ShowDialog() != DialogResult.OK) { return; }
            }

            using (var erase = new ValraLin.Hardware.Agrident.Awr300.Tools.Erase.frmEraseGroup(session))
            {
                erase.ShowDialog();
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            OnRequestDataDownload(e);
        }

        private void grid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // Places the eartag count column before the session name.
            band.ColumnsShowInOrder(new[] { "GroupCount", "GroupName" });

            band.Columns["GroupCount"].StaticWidth(100);

            band.Columns["GroupName"].Header.Caption = "Session Name";
            band.Columns["GroupCount"].Header.Caption = "Eartags";
            band.Columns["GroupCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;

            // The filter strip is attached to the grid only here, once the grid's layout has been
            // initialized.
            filter.Grid = grid;
        }

        private void grid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            ViewSessionEartags(e.Row);
        }

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;

            //Select the row where the mouse was clicked on right  click
            if (e.Button != MouseButtons.Right) { return; }

            // Hit-tests the point under the mouse and walks up to the row that owns that element;
            // the result is null when the click lands on a header or on empty space.
            var row = (Infragistics.Win.UltraWinGrid.UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
            if (row != null)
            {
                // A right-click on a row that is already selected keeps the whole selection, so
                // the context menu acts on all selected rows; a click on any other row replaces
                // the selection.
                if (!row.Selected) { grid.Selected.Rows.Clear(); }
                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        private void filter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        #region Selections
        protected override Infragistics.Win.UltraWinGrid.SelectedRowsCollection SelectedRows()
        {
            return grid.Selected.Rows;
        }

        protected override List<string> SelectedEartags()
        {
            // Returns null, not an empty list, when no session is selected.
            if (grid.Selected.Rows.Count == 0) { return null; }

            var groups = grid.Selected.Rows.OfType<Infragistics.Win.UltraWinGrid.UltraGridRow>()
                             .Select(item => ((Awr300Group)item.ListObject).GroupName)
                             .ToList();

            // With sessions "A" and "B" selected, every eartag whose Group is "A" or "B" is
            // returned, in the order of the Eartags list.
            return Eartags.Where(item => groups.Contains(item.Group))
                          .Select(item => item.Eartag)
                          .ToList();
        }
        #endregion

        #region Menu Actions
        private void ViewSessionEartags()
        {
            if (grid.Selected.Rows.Count != 1) { return; }
            ViewSessionEartags(grid.Selected.Rows[0]);
        }

        private void ViewSessionEartags(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            using (var group = new frmEartags((Awr300Group)row.ListObject))
            {
                group.ShowDialog();
                // Reloads the row and the view after the dialog closes, so any change made in it
                // shows in the grid.
                row.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.ReloadData);
                UpdateView();
            }
        }

        private void RemoveSelected()
        {
            var groups = grid.Selected.Rows.OfType<Infragistics.Win.UltraWinGrid.UltraGridRow>()
                             .Select(item => ((Awr300Group)item.ListObject))
                             .ToList();

            // Anything but Yes cancels the removal; only the stored rows are removed, not the data
            // held on the reader.
            if (PhsMessageDialog.Show("Remove Session", $"Are you sure you want to remove the {groups.Count} selected session{ValraLin.Data.Extensions.PluralSuffix(groups.Count)}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader", MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes) { return; }

            // All deletions run on one connection, and they are committed together only after
            // every selected session has been processed.
            using (var connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                foreach (var group in groups)
                {
                    // ToList takes a copy first, because Eartags.Remove inside the loop would
                    // otherwise change the collection being enumerated.
                    foreach (var item in Eartags.Where(item => item.Group == group.GroupName).ToList())
                    {
                        item.DeleteAndUpdate();
                        Eartags.Remove(item);
                    }

                    Groups.Remove(group);
                }

                connection.Commit();
            }

            // Counters and the view are refreshed only after the commit, so both reflect the
            // removed sessions.
            OnRefreshCounters(EventArgs.Empty);
            UpdateView();

            PhsMessageDialog.Show("Remove Session", $"Removed {groups.Count} session{ValraLin.Data.Extensions.PluralSuffix(groups.Count)}", MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
        }

        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys match the tool keys set in the designer; a tool whose key is not listed here
            // does nothing when clicked.
            switch (e.Tool.Key)
            {
                case "ViewSessionEartags": ViewSessionEartags(); break;
                case "AddSheepBirth":      AddSheepBirth(); break;
                case "AddSheepPurchase":   AddSheepPurchase(); break;
                case "AddSheepRetain":     AddSheepRetain(); break;
                case "AddSheepSale":       AddSheepSale(); break;
                case "AddSheepDeath":      AddSheepDeath(); break;
                case "AddSheepMovement":   AddSheepMovement(); break;
                case "AddSheepMissing":    AddSheepMissing(); break;
                case "AddSheepFound":      AddSheepFound(); break;
                case "AddSheepTagging":    AddSheepTagging(); break;
                case "AddSheepTreatment":  AddSheepTreatment(); break;
                case "AddSheepWeight":     AddSheepWeight(); break;
                case "AddSheepScan":       AddSheepScan(); break;
                case "AddSheepBcs":        AddSheepBcs(); break;
                case "AddSheepBatch":      AddSheepBatch(); break;
                case "RemoveSelected":     RemoveSelected(); break;
                case "PrintTags":          PrintTags(); break;
                case "EraseGroup": EraseGroup(); break;
            }
        }
        #endregion
    }
}
