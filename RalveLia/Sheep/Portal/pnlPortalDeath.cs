/*
 * Shows sheep death records in a filterable grid, loading them once at construction and wrapping
 * the loaded list in a binding view that the grid uses as its data source. The filter strip pushes
 * its filter string into that view. The action legend button maps each death's action count to a
 * colour for a fixed status column. Clicks on toolbar and context-menu tools are routed by key to
 * the inherited event actions or to the local add-death and remove handlers. After an edit, the
 * affected rows are refreshed so they are recoloured, and UpdateView brings the view back in line
 * with the Deaths list.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using RalveLia.Common;
using RalveLia.Common.ValueLists;
using RalveLia.Common.Controls;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Portal;
using RalveLia.Sheep.DeathItems;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data.Binding;
using ValraLin.Data;
using ValraLin.Filter;
using ValraLin.Grid.Layout;
using ValraLin.Grid;


namespace RalveLia.Sheep.Portal
{
    public partial class pnlPortalDeath : pnlPortal
    {
        private readonly BindingListView<PortalSheepDeath> view;

        public List<PortalSheepDeath> Deaths { get; set; }

        public override PhsGrid Grid { get { return grid; } }


        public pnlPortalDeath()
        {
            InitializeComponent();

            // Deaths receives the loaded list first, and that same reference is then passed to the
            // view's constructor.
            grid.DataSource = view = new BindingListView<PortalSheepDeath>(Deaths = PortalSheepDeathFactory.LoadAll());
        }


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


        public override void RefreshActionColours()
        {
            btnActionLegend.RefreshColours();
            // Firing InitializeRow on every row reruns grid_InitializeRow, which repaints the
            // status column with the legend's current colours.
            grid.Rows.Refresh(RefreshRow.FireInitializeRow);
        }


        public override void UpdateView()
        {
            view.UpdateView();
        }


        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // setup fixed headers
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator =  FixedHeaderIndicator.Button;

            // setup the fixed action column
            var col = band.Columns.Add("ActionStatusClr");

            // A fixed header keeps this colour column in view while the other columns scroll
            // horizontally.
            col.Header.Fixed = true;
            col.Header.Caption = string.Empty;
            col.StaticWidth(30);

            band.ColumnsShowInOrder(new[]
            {
                "ActionStatusClr",
                "PortalDeathDate",
                "AnimalEartag",
                "PortalDeathReason",
                "MovedFrom",
                "MovedTo",
                "Haulier",
                "DeathNote",
            });

            band.Columns["PortalDeathDate"].StaticWidth(120);
            band.Columns["AnimalEartag"].StaticWidth(140);
            band.Columns["PortalDeathReason"].StaticWidth(180);
            band.Columns["MovedFrom"].StaticWidth(210);
            band.Columns["MovedTo"].StaticWidth(210);
            band.Columns["Haulier"].StaticWidth(210);

            // The two location columns each call Populate separately, so they get separate value
            // list instances.
            band.Columns["MovedFrom"].ValueList = LocationFullValueList.Populate(" ");
            band.Columns["MovedTo"].ValueList = LocationFullValueList.Populate(" ");
            band.Columns["Haulier"].ValueList = PersonsValueList.Populate(" ");

            band.Columns["PortalDeathDate"].Header.Caption = "Date";
            band.Columns["AnimalEartag"].Header.Caption = "Eartag";
            band.Columns["PortalDeathReason"].Header.Caption = "Reason";
            band.Columns["MovedFrom"].Header.Caption = "Moved From";
            band.Columns["MovedTo"].Header.Caption = "Moved To";
            band.Columns["Haulier"].Header.Caption = "Haulier";
            band.Columns["DeathNote"].Header.Caption = "Note";

            band.Columns["PortalDeathDate"].Format = "dd/MM/yyyy";
            band.Columns["DeathNote"].MinWidth = 180;

            grid.DrawFilter = new UltraCellNoHighlight("ActionStatusClr");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // The filter strip is given the grid only at the end of layout setup, once the columns
            // above exist.
            ftrSpotTreatment.Grid = grid;
        }


        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // ListObject is the bound PortalSheepDeath. For example, a death with ActionCount 2
            // gets whatever colour the legend returns for 2.
            e.Row.Cells["ActionStatusClr"].Appearance.BackColor = btnActionLegend.GetColour(((PortalSheepDeath) e.Row.ListObject).ActionCount);
        }


        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var g = (PhsGrid) sender;

            // Handle right button actions
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // This hit-tests the mouse point and asks the element under it for its containing row.
            // The result is null when the point hits no element or an element outside any row,
            // such as a header.
            var row = (UltraGridRow) g.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            if (row != null)
            {
                // select current row, if not already selected
                if (!row.Selected)
                {
                    g.Selected.Rows.Clear();
                }
                row.Selected = true;
                g.ActiveRow = row;
            }
        }


        private void ftrSpotTreatment_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }


        private List<PortalSheepDeath> SelectedDeaths()
        {
            // This returns null rather than an empty list when nothing is selected, so callers
            // must check for null.
            return grid.Selected.Rows.Count == 0 ? null : grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalSheepDeath) item.ListObject).ToList();
        }


        /// <summary>
        /// Read-only users and empty selections return without any message. On OK, every selected
        /// death's ActionCount is incremented and saved, then its row is refreshed so its colour
        /// follows the new count.
        /// </summary>
        protected override void AddDeath()
        {
            // ensure we can edit the data
            if (RalveLia.Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            // The rows are captured before the dialog opens so that exactly these rows can be
            // refreshed once it closes.
            var selectedRows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();
            var selectedMovements = SelectedDeaths();

            if (selectedMovements == null)
            {
                return;
            }

            using (var frm = new frmAddDeath(selectedMovements))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // update the action counters
                    foreach (var movement in selectedMovements)
                    {
                        // For example, a count of 0 becomes 1 and is persisted by Update before
                        // the row is recoloured.
                        movement.ActionCount++;
                        movement.Update();
                    }

                    // refresh those rows affected
                    foreach (var row in selectedRows)
                    {
                        row.Refresh(RefreshRow.FireInitializeRow);
                    }

                    // view no longer in sync
                    UpdateView();
                }
            }
        }


        private void RemoveSelected()
        {
            var deaths = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalSheepDeath) item.ListObject).ToList();

            // The prompt uses the selection count with PluralSuffix, as in "remove the 3 selected
            // deaths". Any answer other than Yes aborts before anything is touched.
            if (PhsMessageDialog.Show("Remove Death", $"Are you sure you want to remove the {deaths.Count} selected death{deaths.Count.PluralSuffix()}?", MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            using (var conn = Farm.Connection.DbConnection)
            {
                // All deletions share this one opened connection, and Commit is called only after
                // the loop has handled every death.
                conn.Open(true);

                foreach (var death in deaths)
                {
                    death.DeleteAndUpdate();
                    // Removing the death from Deaths keeps the list behind the view in step with
                    // the data. The UpdateView call below then drops the removed rows from the
                    // grid.
                    Deaths.Remove(death);
                }

                conn.Commit();
            }

            UpdateView();
            // This is raised only after the deletions are committed and the view is updated.
            OnRefreshCounters(EventArgs.Empty);

            PhsMessageDialog.Show("Remove Death", $"Removed {deaths.Count} death{deaths.Count.PluralSuffix()}");
        }


        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The keys match the tools built in InitializeComponent. The grid menu's AddDeath2 and
            // the Events menu's AddDeath both run AddDeath, and an unmatched key does nothing.
            switch (e.Tool.Key)
            {
                case "EditAnimal":
                    EditAnimal();
                    break;
                case "AddPurchase":
                    AddPurchase();
                    break;
                case "AddMovement":
                    AddMovement();
                    break;
                case "AddRetain":
                    AddRetain();
                    break;
                case "AddSale":
                    AddSale();
                    break;
                case "AddDeath":
                    AddDeath();
                    break;
                case "AddDeath2":
                    AddDeath();
                    break;
                case "AddMissing":
                    AddMissing();
                    break;
                case "AddFound":
                    AddFound();
                    break;
                case "AddTagging":
                    AddTagging();
                    break;
                case "AddTagReplacement":
                    AddTagReplacement();
                    break;
                case "AddTreatment":
                    AddTreatment();
                    break;
                case "AddWeigh":
                    AddWeigh();
                    break;
                case "AddScan":
                    AddScan();
                    break;
                case "AddBodyCondition":
                    AddBodyCondition();
                    break;
                case "RemoveSelected":
                    RemoveSelected();
                    break;
            }
        }


        private void btnActionLegend_ColoursChanged(object sender, EventArgs e)
        {
            // Colour changes from the legend are forwarded through the inherited
            // OnActionColoursChanged.
            OnActionColoursChanged(e);
        }

    }
}
