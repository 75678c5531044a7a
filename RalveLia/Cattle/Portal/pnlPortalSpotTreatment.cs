/*
 * Shows spot-treatment records in a grid, lets the user filter them and act on the selected rows,
 * and keeps a colour column in step with each record's action count. The constructor loads every
 * record into SpotTreatments and binds the grid to a BindingListView built over that list. The
 * filter strip pushes its filter string into the view, and the context menu dispatches by tool key
 * to base-panel actions or to the local AddTreatment and RemoveSelected. Any code that changes
 * records or SpotTreatments then calls UpdateView so the grid shows the change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Portal;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Stock.MedicineItems;
using RalveLia.Cattle.TreatmentItems;
using ValraLin;
using Form = System.Windows.Forms.Form;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Filter;
using ValraLin.Grid;
using ValueLists = RalveLia.Common.ValueLists;

namespace RalveLia.Cattle.Portal
{
    public partial class pnlPortalSpotTreatment : pnlPortal
    {
        /// <summary>
        /// Built once in the constructor over the loaded list and never reassigned; the filter and
        /// UpdateView act on it.
        /// </summary>
        private readonly BindingListView<PortalCattleSpotTreatment> view;
        #region Constructors

        public pnlPortalSpotTreatment()
        {
            InitializeComponent();

            // SpotTreatments and the view are set in one statement, so both start from the same
            // loaded list. Loading runs here, at construction, before any layout event.
            grid.DataSource = view = new BindingListView<PortalCattleSpotTreatment>(SpotTreatments = PortalCattleSpotTreatmentFactory.LoadAll());
        }
        #endregion

        #region Properties

        /// <summary>
        /// AnimalEdited, AnimalDeleted and RemoveSelected change this list. The grid only shows
        /// those changes after UpdateView.
        /// </summary>
        public List<PortalCattleSpotTreatment> SpotTreatments { get; set; }
        
        public override CyvirenGrid Grid
        {
            get { return grid; }
        }
        #endregion

        #region Base Methods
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
        /// The legend is refreshed first so that grid_InitializeRow, fired for every row here,
        /// reads the new colours.
        /// </summary>
        public override void RefreshActionColours()
        {
            btnActionLegend.RefreshColours();
            grid.Rows.Refresh(RefreshRow.FireInitializeRow);
        }
        public override void UpdateView()
        {
            view.UpdateView();
        }
        /// <summary>
        /// Matches on eartag, so every treatment row for that animal gets the new Animal object,
        /// not just the selected one.
        /// </summary>
        public override void AnimalEdited(Animal animal)
        {
            foreach (var spotTreatment in SpotTreatments.Where(item => item.AnimalEartag == animal.Eartag))
            {
                spotTreatment.Animal = animal;
            }
            UpdateView();
        }
        /// <summary>
        /// Rows for the deleted animal stay in the list; only their Animal link is cleared.
        /// </summary>
        public override void AnimalDeleted(Animal animal)
        {
            foreach (var spotTreatment in SpotTreatments.Where(item => item.AnimalEartag == animal.Eartag))
            {
                spotTreatment.Animal = null;
            }
            UpdateView();
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Adds the unbound colour column, then fixes the column order, widths, captions, formats
        /// and value lists of the single band.
        /// </summary>
        private void grid_InitializeLayout(Object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // An EmptyType column holds no data; its cell exists only to carry a back colour. The
            // fixed header keeps it visible when scrolling sideways.
            var column = band.Columns.Add("ActionStatusClr");
            column.DataType = typeof(EmptyType);
            column.Header.Fixed = true;
            column.Header.Caption = string.Empty;
            column.StaticWidth(30);

            // Columns not named here keep their default placement after these eight.
            band.ColumnsShowInOrder("ActionStatusClr", "TreatmentDate", "AnimalEartag", "MedicineName", "Dose", "DoseUnit", "AdministeredBy", "TreatmentNote");

            band.Columns["TreatmentDate"].StaticWidth(120);
            band.Columns["AnimalEartag"].StaticWidth(140);
            band.Columns["MedicineName"].StaticWidth(280);
            band.Columns["Dose"].StaticWidth(90);
            band.Columns["DoseUnit"].StaticWidth(85);
            band.Columns["AdministeredBy"].StaticWidth(170);

            // Both value lists are given a single-space entry for a blank choice.
            band.Columns["DoseUnit"].CreateValueList(Units.ValuePairsPlusEmpty(" "));
            band.Columns["AdministeredBy"].ValueList = ValueLists.PersonsValueList.Populate(" ");

            band.Columns["TreatmentDate"].Header.Caption = @"Date";
            band.Columns["AnimalEartag"].Header.Caption = @"Eartag";
            band.Columns["MedicineName"].Header.Caption = @"Medicine";
            band.Columns["Dose"].Header.Caption = @"Dose";
            band.Columns["DoseUnit"].Header.Caption = @"Unit";
            band.Columns["AdministeredBy"].Header.Caption = @"Administered By";
            band.Columns["TreatmentNote"].Header.Caption = @"Note";
            band.Columns["TreatmentDate"].Format = @"dd/MM/yyyy";
            band.Columns["Dose"].Format = @"#,##0.00";
            band.Columns["TreatmentNote"].MinWidth = 180;
            // The draw filter is created with the colour column's key.
            grid.DrawFilter = new UltraCellNoHighlight("ActionStatusClr");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // The filter strip is linked to the grid only after the band has its final columns.
            ftrSpotTreatment.Grid = grid;
        }
        /// <summary>
        /// The colour comes from the legend for the record's ActionCount. For example, a record
        /// whose count goes from 0 to 1 after AddTreatment is recoloured when its row is refreshed.
        /// </summary>
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["ActionStatusClr"].Appearance.BackColor = btnActionLegend.GetColour(((PortalCattleSpotTreatment)e.Row.ListObject).ActionCount);
        }
        /// <summary>
        /// A right-click on an unselected row makes that row the only selection, so the context
        /// menu acts on it alone. A right-click on a row that is already selected keeps the whole
        /// multi-selection. A right-click on empty space changes nothing.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (CyvirenGrid)sender;
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            var row = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow)) as UltraGridRow;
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
        /// <summary>
        /// The filter string from the strip is passed to the view without change.
        /// </summary>
        private void ftrSpotTreatment_FilterChanged(Object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Returns null when no row is selected or when FindTreatments reports failure. Otherwise
        /// it returns a new list of the matched treatments.
        /// </summary>
        private List<PortalCattleSpotTreatment> SelectedTreatments()
        {
            if (grid.Selected.Rows.Count == 0)
            {
                return null;
            }

            if (PortalCattleFind.FindTreatments(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattleSpotTreatment)item.ListObject).ToList(), out List<PortalCattleSpotTreatment> treatments))
            {
                return treatments.ToList();
            }
            return null;
        }
        #endregion

        #region Event Methods
        /// <summary>
        /// The order of steps matters: the read-only and selection checks come first, then the
        /// event confirmation, then the medicine check, and only then the treatment dialog. Any
        /// refusal returns with nothing changed.
        /// </summary>
        protected override void AddTreatment()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }
            // The selected rows are captured before any dialog opens, so the same rows are
            // refreshed afterwards.
            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();
            var treatments = SelectedTreatments();
            if (treatments == null)
            {
                return;
            }

            var eventChecker = PortalEventChecker.CheckCattleSpotTreatment(treatments);
            if (!frmEventCheck.ConfirmationCheck(eventChecker, @"Spot Treatment"))
            {
                return;
            }

            var medicineChecker = PortalMedicineChecker.CheckCattleSpotTreatment(treatments);
            // Unknown medicine names give three choices. Cancel aborts. Yes opens the add-medicine
            // form, and the flow goes on only if that form returns OK. No goes on without adding
            // medicines.
            if (medicineChecker.Result == PortalMedicineChecker.PortalMedicineCheckerResult.UnknownMedicineNames)
            {
                var res = CyvirenMessageDialog.Show("Add Treatment", medicineChecker.Message, MessageBoxButtons.YesNoCancel ,MessageBoxIcon.Question );
                if (res == DialogResult.Cancel)
                {
                    return;
                }
                if (res == DialogResult.Yes)
                {
                    using (var frm = new frmAddMedicine(medicineChecker))
                    {
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
            }

            using (var frm = new frmAddTreatment(treatments, eventChecker))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Every animal the dialog returns is passed through AnimalEdited, so all rows
                    // for that eartag pick up the updated animal.
                    frm.Treatments.ForEach(a => AnimalEdited(a.Animal));
                    foreach (var treatment in treatments)
                    {
                        // Each successful add increases ActionCount by one and saves it. The row
                        // refresh below then recolours the cell from the new count.
                        treatment.ActionCount = treatment.ActionCount + 1;
                        treatment.Update();
                    }
                    foreach (var row in rows)
                    {
                        row.Refresh(RefreshRow.FireInitializeRow);
                    }
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Deletes the selected records after the user confirms with Yes. Any other answer leaves
        /// everything unchanged.
        /// </summary>
        private void RemoveSelected()
        {
            var treatments = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattleSpotTreatment)item.ListObject).ToList();
            if (CyvirenMessageDialog.Show("Remove Spot Treatment", $@"Are you sure you want to remove the {treatments.Count} selected treatment{treatments.Count.PluralSuffix()}?", MessageBoxButtons.YesNo, CyvirenMessageBoxIcon.Question ) != DialogResult.Yes)
            {
                return;
            }
            // All deletions share one connection opened with Open(true). Commit runs only after
            // the loop ends, so an exception in any DeleteAndUpdate skips it. Each record is taken
            // out of SpotTreatments right after its own delete.
            using (var dbc = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                dbc.Open(true);
                foreach (var treatment in treatments)
                {
                    treatment.DeleteAndUpdate();
                    SpotTreatments.Remove(treatment);
                }
                dbc.Commit();
            }
            // The view is refreshed before the counters are raised and before the result message,
            // so the grid is already updated when the message shows.
            UpdateView();
            OnRefreshCounters(EventArgs.Empty);
            CyvirenMessageDialog.Show("Remove Spot Treatment", $@"Removed {treatments.Count} treatment{treatments.Count.PluralSuffix()}");
        }
        #endregion

        /// <summary>
        /// Keys that have no case, such as the popup menu keys, are ignored. Both AddTreatment and
        /// AddTreatment2 run the same local AddTreatment.
        /// </summary>
        private void ToolbarsManager_ToolClick(Object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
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
                case "AddTreatment2":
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
        /// <summary>
        /// Passes the legend's colour change on through the base panel's OnActionColoursChanged,
        /// keeping the same event args.
        /// </summary>
        private void btnActionLegend_ColoursChanged(object sender, EventArgs e)
        {
            OnActionColoursChanged(e);
        }
    }
}
