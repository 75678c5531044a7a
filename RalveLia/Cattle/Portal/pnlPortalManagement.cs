using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.Movements;
using RalveLia.Cattle.Performance;
using RalveLia.Cattle.Properties;
using RalveLia.Common;
using RalveLia.Common.Controls;
using RalveLia.Common.GridPrint;
using RalveLia.Common.Hardware;
using RalveLia.Common.Membership;
using RalveLia.Common.ValueLists;
using RalveLia.Data.Cattle;
using RalveLia.Data.Clients;
using RalveLia.Data.Contact;
using RalveLia.Data.Db;
using RalveLia.Data.Enums;
using RalveLia.Data.Portal;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Color = System.Drawing.Color;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.Portal
{
    public partial class pnlPortalManagement : pnlPortal
    {
        #region Enumerations

        #endregion

        #region Fields

        /// <summary>
        /// The view wraps the same list held in Managements, so rows added to or removed from that
        /// list only show after UpdateView.
        /// </summary>
        private readonly BindingListView<PortalCattleManagement> view;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new panel
        /// </summary>
        public pnlPortalManagement()
        {
            // InitializeComponent must run first because it creates the grid that the view is
            // bound to below.
            InitializeComponent();

            // Load the Portal Management rows for all animals 
            grid.DataSource =
                view =
                new BindingListView<PortalCattleManagement>(
                    Managements = PortalCattleManagementFactory.LoadAll());
        }

        #endregion

        #region Events

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the collection of loaded Management rows
        /// </summary>
        public List<PortalCattleManagement> Managements { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the grid control
        /// </summary>
        public override CyvirenGrid Grid { get { return grid; } }

        /// <summary>
        /// Prints the grid
        /// </summary>
        public override void Print()
        {
            grid.PrintGrid();
        }

        /// <summary>
        /// Exports the grid to Excel
        /// </summary>
        public override void ExcelExport()
        {
            grid.ExcelExport();
        }

        /// <summary>
        /// Selects all the rows in the grid
        /// </summary>
        public override void SelectAll()
        {
            grid.SelectAll();
        }

        public override void RefreshActionColours()
        {
            btnActionLegend.RefreshColours();
            // Re-firing InitializeRow on every row reapplies the legend colours after they change.
            grid.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        /// <summary>
        /// Refreshes the View after changes made to indexed properties
        /// </summary>
        public override void UpdateView()
        {
            view.UpdateView();
        }

        /// <summary>
        /// Called when animal details have been edited
        /// </summary>
        /// <param name="animal"></param>
        public override void AnimalEdited(Animal animal)
        {
            // Rows are matched by eartag, so every row for this animal, not only the first, gets
            // the edited Animal.
            foreach (PortalCattleManagement management in Managements.Where(item => item.AnimalEartag == animal.Eartag))
            {
                management.Animal = animal;
            }
            UpdateView();
        }

        /// <summary>
        /// Called when an animal has been deleted
        /// </summary>
        /// <param name="animal"></param>
        public override void AnimalDeleted(Animal animal)
        {
            foreach (
                PortalCattleManagement management in Managements.Where(item => item.AnimalEartag == animal.Eartag))
            {
                // The rows stay in the list with no Animal attached; only the link is cleared.
                management.Animal = null;
            }
            UpdateView();
        }

        #endregion

        #region Private Methods
        
        #endregion

        #region Grid Events

        /// <summary>
        /// Sets up the layout of the grid once it is bound
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Get the first band (the only one!)
            var band = e.Layout.Bands[0];

            // Weird thing with setting ChildBandsExpandable to None - use this instead!
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Add a fixed Actions column
            var actionCol = band.Columns.Add("ActionStatusClr");
            // This unbound column holds no data and only carries the action-status colour.
            actionCol.DataType = typeof(EmptyType);
            // Fixed so the colour stays visible when the other columns scroll sideways.
            actionCol.Header.Fixed = true;
            actionCol.Header.Caption = string.Empty;
            actionCol.StaticWidth(30);

            // Listed columns are shown in this order with the action column first.
            band.ColumnsShowInOrder("ActionStatusClr",
                "ManagementTimestamp",
                "AnimalEartag",
                "PortalManagementTag", "PortalManagementGroup", "PortalManagementPen",
                "ManagementNote");

            band.Columns["ManagementTimestamp"].StaticWidth(120);
            band.Columns["AnimalEartag"].StaticWidth(140);
            band.Columns["PortalManagementTag"].StaticWidth(180);
            band.Columns["PortalManagementGroup"].StaticWidth(180);
            band.Columns["PortalManagementPen"].StaticWidth(180);

            band.Columns["ManagementTimestamp"].Header.Caption = "Date";
            band.Columns["AnimalEartag"].Header.Caption = "Eartag";
            band.Columns["PortalManagementTag"].Header.Caption = "MTag";
            band.Columns["PortalManagementGroup"].Header.Caption = "MGroup";
            band.Columns["PortalManagementPen"].Header.Caption = "MPen";
            band.Columns["ManagementNote"].Header.Caption = "Note";

            // Shows the date only, day first, without the time part of the timestamp.
            band.Columns[@"ManagementTimestamp"].Format = "dd/MM/yyyy";
            band.Columns[@"ManagementNote"].MinWidth = 180;

            // The value lists let the group and pen columns show list entries instead of raw
            // stored values.
            band.Columns["PortalManagementGroup"].ValueList = CattleMGroupValueList.Populate(" ");
            band.Columns["PortalManagementPen"].ValueList = CattleMPenValueList.Populate(" ");

            // Set the draw filter for hiding colours in column to the left of those shown
            grid.DrawFilter = new UltraCellNoHighlight("ActionStatusClr");

            // Fit the columns to span the grid's full width
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Single band layout keeps child bands from being shown or expanded.
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // Tell the grid to apply filter from the Filter Strip
            ftrManagement.Grid = grid;
        }

        /// <summary>
        /// Styles the row depending on actions processed
        /// </summary>
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Get the data item for this grid row
            var management = (PortalCattleManagement) e.Row.ListObject;

            // The action-status cell shows the legend colour for this row's ActionCount; its draw
            // filter stops selection highlighting from hiding that colour.
            e.Row.Cells["ActionStatusClr"].Appearance.BackColor = btnActionLegend.GetColour(management.ActionCount);

            // A grey background marks a value that won't be applied because its Change flag is
            // off; the same rule holds for group and pen below.
            e.Row.Cells["PortalManagementTag"].Appearance.BackColor = management.ChangeManagementTag
                                                                          ? Color.Empty
                                                                          : Color.FromArgb(230, 230, 230);

            e.Row.Cells["PortalManagementGroup"].Appearance.BackColor = management.ChangeManagementGroup
                                                                            ? Color.Empty
                                                                            : Color.FromArgb(230, 230, 230);

            e.Row.Cells["PortalManagementPen"].Appearance.BackColor = management.ChangeManagementPen
                                                                          ? Color.Empty
                                                                          : Color.FromArgb(230, 230, 230);
        }
        
        /// <summary>
        /// If the right mouse button is used, activate the row under the mouse and handle the context menu
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            // Get the calling grid
            var phsGrid = (PhsGrid) sender;

            // This is a right click
            if (e.Button != MouseButtons.Right)
            {
                // Left and middle clicks are left to the grid's normal selection handling.
                return;
            }

            // Get the selected cell's row
            var row = (UltraGridRow)
                      phsGrid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(
                          typeof (UltraGridRow));

            // There's a row here
            if (row != null)
            {
                // If the row's not selected, select it
                if (!row.Selected)
                {
                    // The selection is cleared only when the clicked row isn't already in it, so
                    // right-clicking inside a multi-row selection keeps the whole selection for
                    // the context menu.
                    phsGrid.Selected.Rows.Clear();
                }
                row.Selected = true;

                // Set the active row
                phsGrid.ActiveRow = row;
            }
        }

        #endregion

        #region Filter Events

        private void ftrManagement_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The filter string from the strip is applied to the view, not the grid, so hidden
            // rows are also left out of select-all, print and export.
            view.Filter = e.FilterString;
        }

        #endregion

        #region Toolbar Events

        /// <summary>
        /// Apply selected changes
        /// </summary>
        private void ApplyChanges()
        {
            // Check the user is allowed to make changes
            if (Authentication.IsReadOnly())
            {
                // Read-only users get no message; the apply is simply skipped.
                return;
            }

            // Check whether rows have been selected
            if (grid.Selected.Rows.Count == 0)
            {
                // With no selection there is nothing to apply and no dialog is shown.
                return;
            }

            // Get the set of selected rows in a list
            List<UltraGridRow> rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            // Get the management from the grid
            List<PortalCattleManagement> managements;
            // Only the list returned here is applied and counted in the message; the grid rows are
            // kept only for refreshing afterwards. A false result ends the apply with nothing
            // written.
            if (!PortalCattleFind.FindManagements(rows.Select(item => (PortalCattleManagement) item.ListObject).ToList(),
                                                 out managements))
            {
                return;
            }

            // Iterate through all the selected rows in the grid and update the Animal and Management details
            using (PhsConnection dbConnection = Farm.Connection.DbConnection)
            {
                // Every animal and management update below runs on this one opened connection and
                // is committed together at the end.
                dbConnection.Open(true);

                // Rows are applied in ManagementId order, so when two selected rows set the same
                // field on the same Animal object, the higher id is written last and its value
                // stays.
                foreach (PortalCattleManagement management in managements.OrderBy(item => item.ManagementId))
                {
                    // Set the new Management identifer, if we're changing
                    if (management.ChangeManagementTag)
                    {
                        // Only fields whose Change flag is set are copied, so an unflagged tag,
                        // group or pen keeps the animal's current value.
                        management.Animal.ManagementTag = management.PortalManagementTag;
                    }

                    // Set the new group, if we're changing
                    if (management.ChangeManagementGroup)
                    {
                        management.Animal.ManagementGroup = management.PortalManagementGroup;
                    }

                    // Set the new pen, if we're changing
                    if (management.ChangeManagementPen)
                    {
                        management.Animal.ManagementPen = management.PortalManagementPen;
                    }

                    // Update the animal
                    management.Animal.Update();

                    // Incrememnt the action count for this portal and update it
                    management.ActionCount++;
                    management.Update();
                }

                dbConnection.Commit();
            }

            // Refresh the rows in the grid individually - quicker
            foreach (UltraGridRow row in rows)
            {
                // Only the applied rows are refreshed, which reruns InitializeRow and recolours
                // them without rebuilding the whole grid.
                row.Refresh(RefreshRow.FireInitializeRow);
            }

            PhsMessageDialog.Show("Apply Changes",
                                  $@"The {managements.Count} selected management changes<br/>have been applied",
                                  MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        #region Event Handlers

        /// <summary>
        /// Removes the selected management rows
        /// </summary>
        private void RemoveSelected()
        {
            // Get the set of Management rows
            List<PortalCattleManagement> managements =
                grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattleManagement) item.ListObject).ToList();

            // Check this is what the user wants
            if (PhsMessageDialog.Show("Remove Management",
                                      $@"Are you sure you want to remove the {managements.Count
                                          } selected management row{managements.Count.PluralSuffix()}?",
                                      MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
            {
                // Anything but Yes cancels, including closing the dialog, and nothing is deleted.
                return;
            }

            using (PhsConnection dbConnection = Farm.Connection.DbConnection)
            {
                dbConnection.Open(true);

                // Each row is deleted from the database and dropped from Managements, and the view
                // only reflects this once UpdateView runs after the commit.
                foreach (PortalCattleManagement management in managements)
                {
                    // Delete the management row
                    management.DeleteAndUpdate();

                    // Remove from the list of all Management rows
                    Managements.Remove(management);
                }
                dbConnection.Commit();
            }

            UpdateView();
            // The row count has changed, so the owner is told to refresh its counters.
            OnRefreshCounters(EventArgs.Empty);
            PhsMessageDialog.Show("Remove Management",
                                  $"Removed {managements.Count} management row{managements.Count.PluralSuffix()}",
                                  MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
        }

        #endregion

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys must match the tool keys set in the designer; an unknown key does nothing.
            switch (e.Tool.Key)
            {
                case "ApplyChanges":
                    ApplyChanges();
                    break;
                case "EditAnimal":
                    EditAnimal();
                    break;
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
                case "PrintJobSheet":
                    PrintJobSheet();
                    break;
                case "RemoveSelected":
                    RemoveSelected();
                    break;
            }
        }

        #endregion

        private void btnActionLegend_ColoursChanged(object sender, EventArgs e)
        {
            // Colour changes are passed up so the owner can refresh the other portal panels too.
            OnActionColoursChanged(e);
        }
    }
}
