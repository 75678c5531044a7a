/*
 * Shows the management tag records loaded in the constructor in a grid, with a filter strip above
 * it and a right-click menu whose tool keys are dispatched in ToolbarsManager_ToolClick. The
 * loaded list is held in ManagementTags and also handed to a BindingListView, which is the grid's
 * data source, so filtering and refreshes go through that view. The filter strip is attached to
 * the grid during layout initialisation, and its filter string is then applied to the view. The
 * SelectedRows and SelectedEartags overrides give the base panel access to the current grid
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Sheep.ManagementGroupItems;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Agrident.Awr300Items.TabPanels
{
    public partial class pnlAwrManagementTag : pnlAwr
    {
        /// <summary>
        /// Data source of the grid; it receives the filter string and is refreshed by UpdateView.
        /// </summary>
        private readonly BindingListView<Awr300ManagementTag> view;

        public pnlAwrManagementTag()
        {
            InitializeComponent();

            var mgmtTags = Awr300ManagementTagFactory.LoadAll();

            // ManagementTags gets the same list reference the view is built from; RemoveSelected
            // removes items from ManagementTags and then calls UpdateView.
            ManagementTags = mgmtTags;
            grid.DataSource = view = new BindingListView<Awr300ManagementTag>(mgmtTags);
        }

        public List<Awr300ManagementTag> ManagementTags { get; set; }

        public override void Print() => grid.PrintGrid();

        public override void ExcelExport() => grid.ExcelExport();

        public override void SelectAll() => grid.SelectAll();

        public override void UpdateView() => view.UpdateView();

        #region Grid Methods

        /// <summary>
        /// Runs when the grid sets up its layout for the bound data, so the columns named here
        /// exist on band 0.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
			var band = e.Layout.Bands[0];

			// Puts the three named columns first in this order; the rest follow.
			band.ColumnsShowInOrder("TimeStamp", "Eartag", "ManagementTag");

            band.Columns["TimeStamp"].StaticWidth(120);
            band.Columns["Eartag"].StaticWidth(140);

            band.Columns["TimeStamp"].Header.Caption = @"Date/Time";
            band.Columns["ManagementTag"].Header.Caption = @"Management Tag";

            band.Columns["TimeStamp"].Format = @"dd/MM/yyyy HH:mm";

            // Fits every column into the grid's width; TimeStamp and Eartag are given static
            // widths above.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // Attaches the filter strip to the grid here, once the grid has its layout.
            filter.Grid = grid;
        }

        /// <summary>
        /// A right-click on an unselected row makes it the only selected row. A right-click on an
        /// already selected row keeps the whole multi-row selection, so the context menu acts on
        /// all of it. A right-click outside any row changes nothing.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;
            if (e.Button != MouseButtons.Right)
                return;

            // Finds the UI element under the cursor and walks up to its row; the null-conditional
            // gives null over headers or empty space.
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))
                ?.GetContext(typeof(UltraGridRow));

            if (row != null)
            {
                if (!row.Selected)
                    grid.Selected.Rows.Clear();

                row.Selected = true;
                grid.ActiveRow = row;
            }
        }
        #endregion

        private void filter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        protected override SelectedRowsCollection SelectedRows()
        {
            return grid.Selected.Rows;
        }

        /// <summary>
        /// Returns null, not an empty list, when nothing is selected; each item is read from the
        /// row's bound Awr300ManagementTag.
        /// </summary>
        protected override List<string> SelectedEartags()
        {
            return grid.Selected.Rows.Count == 0
                ? null
                : grid.Selected.Rows.OfType<UltraGridRow>().Select(item => ((Awr300ManagementTag) item.ListObject).Eartag).ToList();
        }

        #region Menu Methods

        /// <summary>
        /// Does nothing for read-only users or an empty selection. The selected records go to
        /// frmLoadManagementPairs, and only when that dialog returns OK are its Animals passed on
        /// to the edit form.
        /// </summary>
        private void SetManagementTags()
        {
            if (Authentication.IsReadOnly())
                return;

            if (grid.Selected.Rows.Count == 0)
                return;

            var items = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300ManagementTag) item.ListObject);

            using (var frm = new frmLoadManagementPairs(items.ToList()))
                if (frm.ShowDialog() == DialogResult.OK)
                    using (var frmError = new frmEditManagementTags(frm.Animals))
                        frmError.ShowDialog();
        }

        /// <summary>
        /// Same guards and two-dialog flow as SetManagementTags, with frmSetSprayNumbers as the
        /// second form.
        /// </summary>
        private void SetSprayNumbers()
        {
            if (Authentication.IsReadOnly())
                return;

            if (grid.Selected.Rows.Count == 0)
                return;

            var items = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300ManagementTag)item.ListObject);

            using (var frm = new frmLoadManagementPairs(items.ToList()))
                if (frm.ShowDialog() == DialogResult.OK)
                    using (var frmError = new frmSetSprayNumbers(frm.Animals))
                        frmError.ShowDialog();
        }

        private void RemoveSelected()
        {
            // ToList fixes the set of tags and its count before the loop removes items from
            // ManagementTags.
            var tags = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => ((Awr300ManagementTag)item.ListObject)).ToList();

            if (PhsMessageDialog.Show("Remove Management Tag", $"Are you sure you want to remove the {tags.Count} selected management tag{tags.Count.PluralSuffix()}?<br/><br/>" +
                                                               "Note: This will <b>NOT</b> remove any data from the reader", MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
            { return; }

            // Each tag is deleted through DeleteAndUpdate and taken out of the in-memory list, and
            // Commit is called only once, after the whole loop. An exception part-way through
            // skips Commit.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                foreach (var tag in tags)
                {
                    tag.DeleteAndUpdate();
                    ManagementTags.Remove(tag);
                }

                conn.Commit();
            }

            // Counters and the grid view are refreshed only after the commit, so both reflect the
            // removed rows.
            OnRefreshCounters(EventArgs.Empty);
            UpdateView();

            PhsMessageDialog.Show("Remove Management Tag", $"Removed {tags.Count} management tag{tags.Count.PluralSuffix()}", MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
        }
        #endregion

        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys match the tool keys created in the designer; a key with no case does nothing.
            switch (e.Tool.Key)
            {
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
                    EraseTask(9);
                    break;
                case "SetManagementTags":
                    SetManagementTags();
                    break;
                case "SetSprayNumbers":
                    SetSprayNumbers();
                    break;
            }
        }
    }
}
