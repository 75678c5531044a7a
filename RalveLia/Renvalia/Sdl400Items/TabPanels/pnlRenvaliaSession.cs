/*
 * Shows the stored reader sessions in a filterable grid and turns the grid's context-menu commands
 * into actions on the selected sessions. The constructor loads every session once, keeps the list
 * in Sessions and binds the grid to a BindingListView built over that list. The filter strip's
 * text becomes the view's Filter, and UpdateView re-applies the view after a session is edited or
 * removed. A right-click first moves the selection to the row under the pointer, so the menu acts
 * on that row. ToolbarsManager_ToolClick then sends each tool key to its method, and the Selected*
 * overrides turn grid rows into sessions, tag rows or eartags for the base panel.
 */
using RalveLia.Data.Hardware.Renvalia;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Renvalia.Sdl400Items.TabPanels
{
    public partial class pnlRenvaliaSession : pnlRenvalia
    {
        /// <summary>
        /// Built over the same loaded list that Sessions holds; RemoveSelected takes rows out of
        /// Sessions and then calls UpdateView so the grid reflects the change.
        /// </summary>
        private readonly BindingListView<RenvaliaSdl400Group> view;

        public pnlRenvaliaSession()
        {
            InitializeComponent();
            ValraLin.Extensions.LoadImages(btnDownload, RalveLia.Common.Images.Size24x24.Normal.Download, RalveLia.Common.Images.Size24x24.Hot.Download);

            // The grid is bound to the view rather than to the raw list, so filter strings set on
            // the view limit what the grid shows.
            var sessions = RenvaliaSdl400GroupFactory.LoadAll();
            Sessions = sessions;
            grid.DataSource = view = new BindingListView<RenvaliaSdl400Group>(sessions);
        }

        public List<RenvaliaSdl400Group> Sessions { get; set; }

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

        private void btnDownload_Click(object sender, EventArgs e)
        {
            OnRequestDataDownload(e);
        }

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // GroupCount is placed before GroupName; the count column keeps a fixed 120 width
            // while AutoFitStyle stretches the rest to the grid width.
            ValraLin.Extensions.ColumnsShowInOrder(band, new[] { "GroupCount", "GroupName" });
            ValraLin.Extensions.StaticWidth(band.Columns["GroupCount"], 120);
            band.Columns["GroupName"].Header.Caption = "Session Name";
            band.Columns["GroupCount"].Header.Caption = "Qty";
            ValraLin.Extensions.CellAppearance(band, Infragistics.Win.HAlign.Right, new[] { "GroupCount" });
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;
            // The filter strip is attached here, once the grid has a layout it can read columns
            // from.
            filter.Grid = grid;
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            ViewSession(e.Row);
        }

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var senderGrid = (PhsGrid)sender;
            // Only the right button changes selection here; left clicks keep the grid's normal
            // row-select behaviour.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // ElementFromPoint can return null, and the ?. then yields a null row, so a
            // right-click on a header or empty space leaves the selection as it was.
            var row = (UltraGridRow)senderGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row != null)
            {
                // A right-click on a row that is already part of a multi-selection keeps that
                // selection, so a menu command can act on all of them; a click on an unselected
                // row replaces the selection with just that row.
                if (!row.Selected)
                {
                    senderGrid.Selected.Rows.Clear();
                }

                row.Selected = true;
                senderGrid.ActiveRow = row;
            }
        }

        private void filter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        protected override List<UltraGridRow> SelectedRows()
        {
            return grid.Selected.Rows.OfType<UltraGridRow>().ToList();
        }

        protected override List<RenvaliaSdl400Row> SelectedHrRows(List<UltraGridRow> rows)
        {
            // Returns null rather than an empty list when no rows are selected, so callers must
            // check for null.
            if (rows.Count == 0)
            {
                return null;
            }

            // All selected session names go to the loader in one call, giving the tag rows of
            // every chosen session together.
            return RenvaliaSdl400RowFactory.LoadGroupList(rows.Select(item => ((RenvaliaSdl400Group)item.ListObject).GroupName).ToList());
        }

        protected override List<RenvaliaSdl400Group> SelectedSessions(List<UltraGridRow> rows)
        {
            return rows.Select(item => (RenvaliaSdl400Group)item.ListObject).ToList();
        }

        protected override List<RenvaliaSdl400Row> SelectedCattle(List<RenvaliaSdl400Group> sessions, bool mustExist)
        {
            // Returns the animals checked in the dialog, or null when the dialog closes with
            // anything other than OK.
            using (var form = new frmCheckCattle(sessions, mustExist))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.Animals;
                }
            }

            return null;
        }

        protected override List<string> SelectedEartags(List<UltraGridRow> rows)
        {
            if (rows.Count == 0)
            {
                return null;
            }

            // Same lookup as SelectedHrRows; a null result from the loader is passed on as null
            // instead of an empty eartag list.
            var tagRows = RenvaliaSdl400RowFactory.LoadGroupList(rows.Select(item => ((RenvaliaSdl400Group)item.ListObject).GroupName).ToList());
            if (tagRows == null)
            {
                return null;
            }

            return tagRows.Select(item => item.Eartag).ToList();
        }

        private void ViewSession()
        {
            // Does nothing unless exactly one row is selected, so the menu's View Session ignores
            // zero or several selections.
            if (grid.Selected.Rows.Count == 1)
            {
                ViewSession(grid.Selected.Rows[0]);
            }
        }

        private void ViewSession(UltraGridRow row)
        {
            using (var form = new RalveLia.Renvalia.Sdl400Items.SessionItems.frmStandard((RenvaliaSdl400Group)row.ListObject))
            {
                // The dialog may change the session, so the row is refreshed with
                // FireInitializeRow and the view re-applied afterwards to show the new values.
                form.ShowDialog();
                row.Refresh(RefreshRow.FireInitializeRow);
                UpdateView();
            }
        }

        private void RemoveSelected()
        {
            // The selection is captured before the confirmation dialog, so the count shown and the
            // sessions deleted are the same set.
            List<RenvaliaSdl400Group> sessions = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (RenvaliaSdl400Group)item.ListObject).ToList();

            // Any answer other than Yes, including closing the dialog, cancels the removal before
            // anything is deleted.
            if (PhsMessageDialog.Show("Remove Session", string.Format("Are you sure you want to remove the {0} selected session{1}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader", sessions.Count, ValraLin.Data.Extensions.PluralSuffix(sessions.Count)), MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Every removal runs on one opened connection and is committed once after the loop. An
            // exception in any DeleteSession leaves the connection before Commit, so no partial
            // batch is committed here.
            using (PhsConnection connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (RenvaliaSdl400Group session in sessions)
                {
                    session.DeleteSession();
                }

                connection.Commit();
            }

            // Runs only after a successful commit; each group object that was deleted is dropped
            // from Sessions, matched with the list's Contains.
            Sessions.RemoveAll(sessions.Contains);

            // Counters are refreshed before the view so the parent panel and grid both show the
            // reduced totals before the result message appears.
            OnRefreshCounters(EventArgs.Empty);
            UpdateView();
            PhsMessageDialog.Show("Remove Session", string.Format("Removed {0} session{1}", sessions.Count, ValraLin.Data.Extensions.PluralSuffix(sessions.Count)), MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys match the tool keys created in InitializeComponent; the same key can sit in
            // several menus and reaches one method here, and a key with no case does nothing.
            switch (e.Tool.Key)
            {
                case "ViewSession":
                    ViewSession();
                    break;
                case "AddCattlePurchase":
                    AddCattlePurchase();
                    break;
                case "AddCattleMovement":
                    AddCattleMovement();
                    break;
                case "AddCattleSale":
                    AddCattleSale();
                    break;
                case "AddCattleDeath":
                    AddCattleDeath();
                    break;
                case "AddCattleTreatment":
                    AddCattleTreatment();
                    break;
                case "AddCattleService":
                    AddCattleService();
                    break;
                case "AddCattleWeight":
                    AddCattleWeight();
                    break;
                case "AddCattleNourish":
                    AddCattleNourish();
                    break;
                case "AddCattleWeaning":
                    AddCattleWeaning();
                    break;
                case "AddCattleTemperature":
                    AddCattleTemperature();
                    break;
                case "AddCattleCastration":
                    AddCattleCastration();
                    break;
                case "AddCattleTbTest":
                    AddCattleTbTest();
                    break;
                case "AddCattleLactation":
                    AddCattleLactation();
                    break;
                case "AddCattleBodyCondition":
                    AddCattleBodyCondition();
                    break;
                case "AddSheepBirth":
                    AddSheepBirth();
                    break;
                case "AddSheepPurchase":
                    AddSheepPurchase();
                    break;
                case "AddSheepSale":
                    AddSheepSale();
                    break;
                case "AddSheepDeath":
                    AddSheepDeath();
                    break;
                case "AddSheepMovement":
                    AddSheepMovement();
                    break;
                case "AddSheepMissing":
                    AddSheepMissing();
                    break;
                case "AddSheepFound":
                    AddSheepFound();
                    break;
                case "AddSheepTagging":
                    AddSheepTagging();
                    break;
                case "AddSheepTreatment":
                    AddSheepTreatment();
                    break;
                case "AddSheepWeight":
                    AddSheepWeight();
                    break;
                case "AddSheepScan":
                    AddSheepScan();
                    break;
                case "AddSheepBcs":
                    AddSheepBcs();
                    break;
                case "AddSheepBatch":
                    AddSheepBatch();
                    break;
                case "RemoveSelected":
                    RemoveSelected();
                    break;
                case "PrintTags":
                    PrintTags();
                    break;
            }
        }
    }
}
