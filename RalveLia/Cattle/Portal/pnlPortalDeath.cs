/*
 * Shows portal cattle death records in a grid, with a filter strip, a right-click menu and a
 * colour column that reflects each record's action count. The constructor loads every death into
 * Deaths and wraps that same list in a BindingListView that feeds the grid. Filter changes set the
 * view's filter, and animal edits or deletions patch the matching records by eartag before
 * refreshing the view. Toolbar clicks are routed by tool key. AddDeath checks the selected
 * records, confirms them and opens a dialog, then bumps their ActionCount and repaints their rows.
 * RemoveSelected deletes the selection inside one opened and committed connection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.DeathItems;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Portal;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using Db = RalveLia.Data.Db;
using ValueLists = RalveLia.Common.ValueLists;

namespace RalveLia.Cattle.Portal
{
    public partial class pnlPortalDeath : pnlPortal
    {
        /// <summary>
        /// Wraps the same list object held in Deaths, so changes made to Deaths appear in the grid
        /// once UpdateView is called.
        /// </summary>
        private readonly BindingListView<PortalCattleDeath> view;

        public pnlPortalDeath()
        {
            InitializeComponent();

            // InitializeComponent has to run first because it creates the grid. The chained
            // assignment stores the loaded list in Deaths and builds the view over it, and that
            // view becomes the grid's data source.
            grid.DataSource = view = new BindingListView<PortalCattleDeath>(Deaths = PortalCattleDeathFactory.LoadAll());
        }

        #region Public Properties

        public List<PortalCattleDeath> Deaths { get; set; }

        public override CyvirenGrid Grid
        {
            get { return grid; }
        }

        #endregion

        #region Public Methods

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
            grid.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        public override void UpdateView()
        {
            view.UpdateView();
        }

        public override void AnimalEdited(Animal animal)
        {
            // Every record whose eartag equals the edited animal's eartag gets the new Animal
            // object, and records with other eartags are left as they are. The view is refreshed
            // afterwards so the change shows.
            foreach (var item in Deaths.Where(item => item.AnimalEartag == animal.Eartag)) item.Animal = animal;

            UpdateView();
        }

        public override void AnimalDeleted(Animal animal)
        {
            // Death records for the deleted animal stay in the list; only their Animal reference
            // is cleared.
            foreach (var item in Deaths.Where(item => item.AnimalEartag == animal.Eartag)) item.Animal = null;

            UpdateView();
        }

        #endregion

        #region Event Handlers

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Adds an unbound column of EmptyType, which gives each row a blank cell whose back
            // colour shows its action status. Its fixed header keeps it in view when the grid
            // scrolls sideways.
            var actionStatusClr = band.Columns.Add("ActionStatusClr");
            actionStatusClr.DataType = typeof(EmptyType);
            actionStatusClr.Header.Fixed = true;
            actionStatusClr.Header.Caption = string.Empty;
            actionStatusClr.StaticWidth(30);

            band.ColumnsShowInOrder("ActionStatusClr", "PortalDeathDate", "AnimalEartag", "PortalDeathReason", "MovedFrom", "MovedTo", "Haulier", "DeathNote");
            band.Columns["PortalDeathDate"].StaticWidth(120);
            band.Columns["AnimalEartag"].StaticWidth(140);
            band.Columns["PortalDeathReason"].StaticWidth(180);
            band.Columns["MovedFrom"].StaticWidth(210);
            band.Columns["MovedTo"].StaticWidth(210);
            band.Columns["Haulier"].StaticWidth(210);

            band.Columns["PortalDeathReason"].CreateValueList(DeathReason.ValuePairs(true), null);
            band.Columns["MovedFrom"].ValueList = ValueLists.LocationFullValueList.Populate(" ");
            band.Columns["MovedTo"].ValueList = ValueLists.LocationFullValueList.Populate(" ");
            band.Columns["Haulier"].ValueList = ValueLists.PersonsValueList.Populate(" ");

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

            // Links the filter strip to the grid once the columns exist; its FilterChanged handler
            // then passes the filter string on to the view.
            ftrDeath.Grid = grid;
        }

        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Takes the colour from the row record's ActionCount. For example, after AddDeath
            // raises a count from 0 to 1, refreshing that row gives it the legend colour for 1.
            e.Row.Cells["ActionStatusClr"].Appearance.BackColor = btnActionLegend.GetColour(((PortalCattleDeath)e.Row.ListObject).ActionCount);
        }

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid) sender;

            // select cell if not already selected and right click
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
                return;

            // Hit-tests the click point and looks for an owning row. If the point is on a header
            // or empty space, or no element is found at all, activeRow is null and the handler
            // returns.
            var activeRow = (UltraGridRow) grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            if (activeRow == null)
                return;

            // Right-clicking an unselected row replaces the selection with that row.
            // Right-clicking a row that is already selected keeps the whole multi-row selection,
            // so the context menu acts on all of it.
            if (!activeRow.Selected)
            {
                grid.Selected.Rows.Clear();
            }

            activeRow.Selected = true;
            grid.ActiveRow = activeRow;
        }

        private void ftrDeath_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns null when no rows are selected or when FindDeaths reports false. Otherwise it
        /// returns a copy of the list that FindDeaths produced.
        /// </summary>
        private List<PortalCattleDeath> SelectedDeaths()
        {
            if (grid.Selected.Rows.Count == 0)
                return null;

            List<PortalCattleDeath> deaths;

            if (PortalCattleFind.FindDeaths(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattleDeath) item.ListObject).ToList(), out deaths))
                return deaths.ToList();

            return null;
        }

        #endregion

        #region Report Events

        protected override void AddDeath()
        {
            // Read-only users and an empty selection leave before any checking or dialog runs.
            if (Authentication.IsReadOnly())
                return;

            if (grid.Selected.Rows.Count == 0)
                return;

            // The rows are captured before the dialog opens so that the same rows can be repainted
            // afterwards.
            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var deaths = SelectedDeaths();

            if (deaths == null)
                return;

            // The check result is shown for confirmation and is also passed to the add-death form.
            // A false confirmation aborts the whole operation.
            var check = PortalEventChecker.CheckCattleDeath(deaths);

            if (frmEventCheck.ConfirmationCheck(check, "Death") == false)
                return;

            using (var frm = new frmAddDeath(deaths, check))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                // refresh affected animals
                frm.Deaths.ForEach(a => AnimalEdited(a.Animal));

                // refresh action rows
                foreach (var item in deaths)
                {
                    // Each record's count is raised and saved before the rows are refreshed. If
                    // that order were reversed, InitializeRow would colour the rows from the old
                    // count.
                    item.ActionCount += 1;
                    item.Update();
                }

                // row colouring
                foreach (var row in rows)
                    row.Refresh(RefreshRow.FireInitializeRow);

                UpdateView();
            }
        }

        private void RemoveSelected()
        {
            // Collects every selected record. With nothing selected, the prompt reports 0 deaths
            // and the loop below does nothing.
            var deaths = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattleDeath)item.ListObject).ToList();

            if (PhsMessageDialog.Show("Remove Death", $"Are you sure you want to remove the {deaths.Count} selected death{deaths.Count.PluralSuffix()}?", MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
                return;
            
            using (var conn = Db.Farm.Connection.DbConnection)
            {
                // Each delete runs on the connection opened here and is kept until Commit. Each
                // item is also removed from Deaths, so the next UpdateView drops it from the grid.
                conn.Open(true);

                foreach (var item in deaths)
                {
                    item.DeleteAndUpdate();
                    Deaths.Remove(item);
                }

                conn.Commit();
            }

            UpdateView();
            // Raised after the removal so that listeners can update any counters that depend on
            // the list.
            OnRefreshCounters(EventArgs.Empty);
            PhsMessageDialog.Show("Remove Death", $"Removed {deaths.Count} death{deaths.Count.PluralSuffix()}", MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
        }

        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The keys match the tool keys set up in the designer. AddDeath from the Events
            // submenu and AddDeath2 from the grid menu both lead to the same AddDeath method.
            switch (e.Tool.Key)
            {
                    #region Edit

                case "EditAnimal":
                    EditAnimal();
                    break;

                #endregion

                #region Events

                case "AddCalving":
                    AddCalving();
                    break;

                case "AddService":
                    AddService();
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

                case "AddMovement":
                    AddMovement();
                    break;

                case "AddNourish":
                    AddNourish();
                    break;

                case "AddWeaning":
                    AddWeaning();
                    break;

                case "AddThermo":
                    AddThermo();
                    break;

                case "AddTreatment":
                    AddTreatment();
                    break;

                case "AddWeigh":
                    AddWeigh();
                    break;

                case "AddCastration":
                    AddCastration();
                    break;

                case "AddTbTest":
                    AddTbTest();
                    break;

                case "AddBodyCondition":
                    AddBodyCondition();
                    break;

                #endregion

                #region Reports

                case "PrintJobSheet":
                    PrintJobSheet();
                    break;

                #endregion

                case "RemoveSelected":
                    RemoveSelected();
                    break;
            }
        }

        #endregion

        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the toolbars manager and the legend button, since both were created
            // with it, so disposing it disposes them as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnActionLegend_ColoursChanged(object sender, EventArgs e)
        {
            // Passes the legend's colour change on to the panel's listeners, who can then call
            // RefreshActionColours.
            OnActionColoursChanged(e);
        }
    }
}
