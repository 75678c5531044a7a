/*
 * Shows death records from Awr300DeathFactory.LoadAll in a sortable, filterable grid and routes
 * its "GridMenu" context-menu commands to handlers, most of them inherited from pnlAwr. The
 * constructor puts the loaded list into Deaths and builds the BindingListView the grid binds to.
 * The filter strip writes its filter string into that view, and UpdateView re-reads it.
 * Right-clicking a row selects it first, so menu commands act on it. RemoveSelected deletes the
 * chosen records over one connection, drops them from Deaths, then refreshes counters and the
 * view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Grid;
using RalveLia.Common.Membership;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Agrident.Awr300;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Agrident.Awr300Items.TabPanels
{
    public partial class pnlAwrDeath : pnlAwr
    {
        /// <summary>
        /// Built over the list assigned to Deaths, so removing items from Deaths and then calling
        /// UpdateView is how removals reach the grid.
        /// </summary>
        private readonly BindingListView<Awr300Death> view;

        public pnlAwrDeath()
        {
            InitializeComponent();

            // Deaths is assigned inside the expression so the property and the view start from the
            // same list.
            grid.DataSource = view = new BindingListView<Awr300Death>(Deaths = Awr300DeathFactory.LoadAll());
        }

        public List<Awr300Death> Deaths { get; set; }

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

        /// <summary>
        /// Runs when the grid builds its layout, so the column keys here must exist on the bound
        /// type or the indexers fail.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("TimeStamp", "EarTag", "DeathReason");
            band.Columns["TimeStamp"].StaticWidth(120);
            band.Columns["EarTag"].StaticWidth(140);

            band.Columns["TimeStamp"].Header.Caption = "Date/Time";
            band.Columns["EarTag"].Header.Caption = "Eartag";
            band.Columns["DeathReason"].Header.Caption = "Reason";

            // Day before month, 24-hour clock, minutes with no seconds.
            band.Columns["TimeStamp"].Format = "dd/MM/yyyy HH:mm";

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // The filter strip is linked only once the grid has a layout to filter.
            filter.Grid = grid;
        }

        /// <summary>
        /// Left clicks are ignored. A right click on an unselected row clears the selection and
        /// selects only that row. A right click on a row that is already selected keeps a multi-row
        /// selection, so the menu acts on every selected row.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Over empty grid area ElementFromPoint can give null; the ?. turns that into a null
            // row, and the selection is left as it is.
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            if (row != null)
            {
                if (!row.Selected)
                {
                    grid.Selected.Rows.Clear();
                }

                row.Selected = true;
                grid.ActiveRow = row;
            }
        }
        private void filter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        protected override Infragistics.Win.UltraWinGrid.SelectedRowsCollection SelectedRows()
        {
            return grid.Selected.Rows;
        }
        /// <summary>
        /// Returns null rather than an empty list when nothing is selected, so callers must check
        /// for null.
        /// </summary>
        protected override List<string> SelectedEartags()
        {
            if (grid.Selected.Rows.Count != 0)
            {
                return grid.Selected.Rows.OfType<UltraGridRow>()
                        .Select(item => ((Awr300Death)item.ListObject).Eartag).ToList();
            }

            return null;
        }
        /// <summary>
        /// Does nothing in read-only mode or unless exactly one row is selected; that row's record
        /// is handed to the add-death form.
        /// </summary>
        protected override void AddSheepDeath()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count != 1)
            {
                return;
            }

            using (var frm = new RalveLia.Sheep.DeathItems.frmAddDeath((Awr300Death)grid.Selected.Rows[0].ListObject))
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// The list is taken before the dialog, so the count in the prompt matches what is deleted.
        /// </summary>
        private void RemoveSelected()
        {
            var deaths = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300Death) item.ListObject).ToList();

            if (ValraLin.PhsMessageDialog.Show("Remove Death",
                    string.Format("Are you sure you want to remove the {0} selected death{1}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader", deaths.Count, deaths.Count.PluralSuffix()),
                    MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Commit is called once, after every record is deleted and removed from Deaths; if
                // a deletion throws, Commit is skipped, yet records handled before it stay out of
                // Deaths.
                using (var connection = Farm.Connection.DbConnection)
                {
                    connection.Open(true);
                    foreach (Awr300Death death in deaths)
                    {
                        death.DeleteAndUpdate();
                        Deaths.Remove(death);
                    }
                    connection.Commit();
                }
                // Counters and view are refreshed before the result message is shown.
                OnRefreshCounters(EventArgs.Empty);
                UpdateView();
                ValraLin.PhsMessageDialog.Show("Remove Death",
                    string.Format("Removed {0} death{1}", deaths.Count, deaths.Count.PluralSuffix()),
                    MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Keys come from the designer's tools. "AddSheepDeathTask" and "AddSheepDeath" both reach
        /// this panel's AddSheepDeath override, and unmatched keys such as popup menus do nothing.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "AddSheepDeathTask":
                    AddSheepDeath();
                    break;
                case "FindSheepEartag":
                    FindSheepEartag();
                    break;
                case "AddSheepBirth":
                    AddSheepBirth();
                    break;
                case "AddSheepPurchase":
                    AddSheepPurchase();
                    break;
                case "AddSheepRetain":
                    AddSheepRetain();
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
                case "SetAlert":
                    SetAlert();
                    break;
                case "ManageAlerts":
                    ManageAlerts();
                    break;
                case "RemoveSelected":
                    RemoveSelected();
                    break;
                case "PrintTags":
                    PrintTags();
                    break;
                case "EraseTask":
                    EraseTask(4);
                    break;
            }
        }
    }
}
