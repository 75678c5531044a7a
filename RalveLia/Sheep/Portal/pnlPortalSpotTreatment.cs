/*
 * Shows every spot treatment record in a grid bound through a BindingListView over one list loaded
 * in the constructor, and offers record actions through a toolbar and a right-click menu. The
 * filter strip's filter string is applied to the view, not to the grid. An extra first column is
 * coloured from each record's ActionCount using the legend button's colours. Tool clicks are
 * dispatched by key: adding a treatment raises the selected records' action counts and recolours
 * their rows, while removal deletes the selected records in one connection, drops them from the
 * cached list and refreshes the view and counters.
 */
using ValueLists = RalveLia.Common.ValueLists;
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Controls;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Portal;
using RalveLia.Sheep.TreatmentItems;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

namespace RalveLia.Sheep.Portal
{
    /// <summary>
    /// The Portal SpotTreatment panel
    /// </summary>
    public partial class pnlPortalSpotTreatment : pnlPortal
    {
        #region Variables

        /// <summary>
        /// Wraps the SpotTreatments list and is the grid's data source, so filtering and UpdateView
        /// act here rather than on the grid.
        /// </summary>
        private readonly BindingListView<PortalSheepSpotTreatment> view;

        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public pnlPortalSpotTreatment()
        {
            // Must run before the data source is assigned, since the grid is created inside it.
            // The same loaded list is kept in SpotTreatments and handed to the view;
            // RemoveSelected relies on this by removing from SpotTreatments and then calling
            // UpdateView.
            InitializeComponent();

            //Local cache of all spot treatment records
            grid.DataSource = view = new BindingListView<PortalSheepSpotTreatment>(SpotTreatments = PortalSheepSpotTreatmentFactory.LoadAll());
        }

        #endregion

        #region Properties

        /// <summary>
        /// The same list instance the view was built over; removing from it is how deleted records
        /// leave the grid.
        /// </summary>
        public List<PortalSheepSpotTreatment> SpotTreatments { get; set; }

        public override PhsGrid Grid
        {
            get { return grid; }
        }

        #endregion

        #region Methods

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
        /// Re-fires InitializeRow for every row so grid_InitializeRow reads the legend's current
        /// colours.
        /// </summary>
        public override void RefreshActionColours()
        {
            btnActionLegend.RefreshColours();
            grid.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        /// <summary>
        /// Re-syncs the view with the underlying list after records change or are removed.
        /// </summary>
        public override void UpdateView()
        {
            view.UpdateView();
        }

        /// <summary>
        /// Builds the layout once the grid is bound: adds the unbound status column pinned at the
        /// left, sets column order, widths, captions, value lists and formats, then links the
        /// filter strip.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
#pragma warning disable 612
            var band = e.Layout.Bands[0];
#pragma warning restore 612
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Not a property of the record; its cell is only ever coloured, by grid_InitializeRow.
            var statusColumn = band.Columns.Add("ActionStatusClr");
            statusColumn.Header.Fixed = true;
            statusColumn.Header.Caption = string.Empty;
            statusColumn.StaticWidth(30);

            #region Column Order

            band.ColumnsShowInOrder("ActionStatusClr", "TreatmentDate", "AnimalEartag", "MedicineName", "Dose", "DoseUnit", "AdministeredBy", "TreatmentLocation", "TreatmentNote");
            band.Columns["TreatmentDate"].StaticWidth(120);
            band.Columns["AnimalEartag"].StaticWidth(140);
            band.Columns["MedicineName"].StaticWidth(280);
            band.Columns["Dose"].StaticWidth(90);
            band.Columns["DoseUnit"].StaticWidth(85);
            band.Columns["AdministeredBy"].StaticWidth(170);
            band.Columns["TreatmentLocation"].StaticWidth(140);

            #endregion

            #region Keyed Value Lists

            // The extra entry with a single space gives the unit column an empty choice alongside
            // the Units pairs.
            band.Columns["DoseUnit"].CreateValueList(Units.ValuePairsPlusEmpty(" "));
            // Value lists let the column display names for the stored keys; both are populated on
            // every layout initialisation.
            band.Columns["AdministeredBy"].ValueList = ValueLists.PersonsValueList.Populate();
            band.Columns["TreatmentLocation"].ValueList = ValueLists.LocationFullValueList.Populate();

            #endregion

            #region Headers

            band.Columns["TreatmentDate"].Header.Caption = "Date";
            band.Columns["AnimalEartag"].Header.Caption = "Eartag";
            band.Columns["MedicineName"].Header.Caption = "Medicine";
            band.Columns["Dose"].Header.Caption = "Dose";
            band.Columns["DoseUnit"].Header.Caption = "Unit";
            band.Columns["AdministeredBy"].Header.Caption = "Administered By";
            band.Columns["TreatmentLocation"].Header.Caption = "Location";
            band.Columns["TreatmentNote"].Header.Caption = "Note";
            #endregion

            #region Formats

            band.Columns["TreatmentDate"].Format = "dd/MM/yyyy";
            // Two fixed decimals with thousands grouping, e.g. 1234.5 shows as 1,234.50.
            band.Columns["Dose"].Format = "#,##0.00";
            band.Columns["TreatmentNote"].MinWidth = 180;
            #endregion

            grid.DrawFilter = new UltraCellNoHighlight("ActionStatusClr");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;
            // Connects the filter strip to this grid each time the layout initialises.
            ftrSpotTreatment.Grid = grid;
        }

        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs when a row is created and again whenever a row is refreshed with
            // FireInitializeRow, so the colour always follows the record's current ActionCount.
            e.Row.Cells["ActionStatusClr"].Appearance.BackColor = this.btnActionLegend.GetColour(((PortalSheepSpotTreatment)e.Row.ListObject).ActionCount);
        }

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grd = (PhsGrid)sender;
            // Only right clicks adjust selection; left clicks keep the grid's normal behaviour.
            if (e.Button != MouseButtons.Right) return;

            //Point at which we have clicked on the grid
            var point = new Point(e.X, e.Y);

            //Call the layout's element from point function to identify all elements under the mouse
            var element = grd.DisplayLayout.UIElement.ElementFromPoint(point);

            //Once we have the collection we need to see if the row is part of the context - ie is it a row element
            var selectedRow = (UltraGridRow)element?.GetContext(typeof(UltraGridRow));

            //If it is a row then clear the grid's current selected regions - if ctrl or shift isnt held this is not normal behaviour of the grid
            if (selectedRow == null) return;

            // Right-clicking a row already in the selection keeps the whole selection, so a
            // context menu action applies to all of it; clicking an unselected row replaces the
            // selection with that row.
            if (!selectedRow.Selected)
            {
                //Clear current selection (if ctrl or shift are held this does nothing)
                grd.Selected.Rows.Clear();
            }

            //Select the row then activate it as the active row so keyboard function is as normal
            selectedRow.Selected = true;
            grd.ActiveRow = selectedRow;
        }

        private void ftrSpotTreatment_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Filtering happens in the view, so removed or hidden records are governed by the same
            // list.
            view.Filter = e.FilterString;
        }

        /// <summary>
        /// Get the currently selected spot treatments
        /// </summary>
        /// <returns>The currently selected spot treatments</returns>
        private List<PortalSheepSpotTreatment> SelectedTreatments()
        {
            // Returns null rather than an empty list when nothing is selected; callers test for
            // null.
            return grid.Selected.Rows.Count == 0 ? null : grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalSheepSpotTreatment)item.ListObject).ToList();
        }

        #region Toolbars

        /// <summary>
        /// Add Treatment... - general add treatment
        /// </summary>
        protected override void AddTreatment()
        {
            // Read-only users get no dialog and no change.
            if (Authentication.IsReadOnly()) return;

            if (grid.Selected.Rows.Count == 0) return;

            // Rows are captured before the dialog so exactly these rows can be recoloured
            // afterwards.
            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();
            var treatments = SelectedTreatments();

            if (treatments == null) return;

            using (var frm = new frmAddTreatment(treatments))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //Update Action Flag Counters
                    foreach (var movement in treatments)
                    {
                        // Each selected record's count goes up by one, e.g. 2 becomes 3, and is
                        // saved; the row refresh below then re-runs grid_InitializeRow so the
                        // status colour moves to the colour for 3.
                        movement.ActionCount++;
                        movement.Update();
                    }

                    //Recolour selected rows
                    foreach (var row in rows)
                    {
                        row.Refresh(RefreshRow.FireInitializeRow);
                    }

                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Removes the currently selected spot treatments
        /// </summary>
        private void RemoveSelected()
        {
            // Captured from the selection before the prompt; the count is used in both the
            // question and the final message.
            var movements = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalSheepSpotTreatment)item.ListObject).ToList();

            // Check the user actually wants to remove the record
            if (PhsMessageDialog.Show("Remove Spot Treatment", $"Are you sure you want to remove the {movements.Count} selected treatment{movements.Count.PluralSuffix()}?",
                MessageBoxButtons.YesNo, PhsMessageBoxIcon.WhatIf) != DialogResult.Yes) return;

            // All deletes share one connection opened with Open(true), and Commit is only reached
            // after every record has been deleted and removed from the cached list.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var movement in movements)
                {
                    movement.DeleteAndUpdate();
                    SpotTreatments.Remove(movement);
                }
                connection.Commit();
            }

            // Refresh the view first so removed records leave the grid, then raise the counters
            // event so listeners recount.
            UpdateView();
            OnRefreshCounters(EventArgs.Empty);

            PhsMessageDialog.Show("Remove Spot Treatment", $"Removed {movements.Count} treatment{movements.Count.PluralSuffix()}");
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys match the tool keys set up in the designer; "AddTreatment" and "AddTreatment2"
            // both run AddTreatment, and keys not listed do nothing.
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

                case "AddTreatment2":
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

                // Remove Selected...
                case "RemoveSelected":

                    RemoveSelected();
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Forwards the legend's colour change through the panel's own event.
        /// </summary>
        private void btnActionLegend_ColoursChanged(object sender, EventArgs e)
        {
            OnActionColoursChanged(e);
        }

        #endregion
    }
}
