/*
 * Shows the treatment records returned by Awr300TreatmentFactory.LoadAll in a grid and lets the
 * user filter, print, export and act on selected rows. The constructor stores the loaded list in
 * Treatments and wraps it in a BindingListView that the grid is bound to. Text from the filter
 * strip goes into view.Filter. Right-click context-menu clicks are dispatched by tool key, mostly
 * to actions inherited from pnlAwr. Removal deletes rows from the database, drops them from
 * Treatments and then refreshes the view.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Filter;
using ValraLin.Grid;
using RalveLia.Common.Membership;
using RalveLia.Data;
using ValraLin.Data.Binding;
using RalveLia.Data.Hardware.Agrident.Awr300;

namespace RalveLia.Agrident.Awr300Items.TabPanels
{
    public partial class pnlAwrTreatment : pnlAwr
    {
        #region Properties
        /// <summary>
        /// Holds the list handed to the view. RemoveSelected removes items from it and then calls
        /// UpdateView.
        /// </summary>
        public List<Awr300Treatment> Treatments { get; set; }
        #endregion

        #region Variables, Constructors and Destructors
        /// <summary>
        /// The grid's data source; its Filter is set by filter_FilterChanged, and UpdateView
        /// refreshes it after removals.
        /// </summary>
        private readonly BindingListView<Awr300Treatment> view;
        #endregion

        #region Action Methods
        public pnlAwrTreatment()
        {
            InitializeComponent();

            // The assignment inside the argument stores the loaded list in Treatments before the
            // view wraps it. The grid binds to the view rather than the raw list, so filtering
            // through view.Filter changes what the grid shows.
            grid.DataSource = view = new BindingListView<Awr300Treatment>(Treatments = Awr300TreatmentFactory.LoadAll());
        }
        #endregion

        #region Event Handlers

        #region User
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
        #endregion

        #region Auto
        /// <summary>
        /// Configures only the first band, which is enough because ViewStyle is set to SingleBand
        /// below. Only Medicine has no static width, and the grid resizes all columns to fit. The
        /// filter strip is attached to the grid here, once the layout exists.
        /// </summary>
        private void grid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder(
                "TimeStamp", 
                "GroupName", 
                "Eartag", 
                "Dose",
                "Medicine"
                );
            band.Columns["TimeStamp"].StaticWidth(120);
            band.Columns["GroupName"].StaticWidth(140);
            band.Columns["Eartag"].StaticWidth(140);
            band.Columns["Dose"].StaticWidth(120);

            band.Columns["TimeStamp"].Header.Caption = "Date/Time";
            band.Columns["GroupName"].Header.Caption = "Group";
            band.Columns["Medicine"].Header.Caption = "Medicine";
            band.Columns["Dose"].Header.Caption = "Dose";
            // "#0.00" always shows two decimals, so a dose of 3.5 displays as "3.50".
            band.Columns["Dose"].Format = "#0.00";
            // Shows the day first and the time in 24-hour form, to the minute.
            band.Columns["TimeStamp"].Format = "dd/MM/yyyy HH:mm";

            band.Columns["Dose"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;

            filter.Grid = grid;
        }

        /// <summary>
        /// Right-click selects the row under the cursor before the context menu acts on the
        /// selection. If that row is already selected, the whole multi-selection is kept; otherwise
        /// the selection is replaced by that row alone.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            // This local shadows the grid field; it is the control that raised the event.
            var grid = (PhsGrid)sender;
            // ElementFromPoint can return null, for example below the last row, and ?. turns that
            // into a null row, which the next line ignores.
            var row = (Infragistics.Win.UltraWinGrid.UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
            if (row == null) return;

            if(!row.Selected)
                grid.Selected.Rows.Clear();
            row.Selected = true;
            grid.ActiveRow = row;
        }

        private void filter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }
        #endregion

        #region Toolbars

        protected override Infragistics.Win.UltraWinGrid.SelectedRowsCollection SelectedRows()
        {
            return grid.Selected.Rows;
        }

        /// <summary>
        /// Returns null, not an empty list, when no rows are selected.
        /// </summary>
        protected override List<string> SelectedEartags()
        {
            return grid.Selected.Rows.Count != 0 ?
                grid.Selected.Rows
                    .OfType<Infragistics.Win.UltraWinGrid.UltraGridRow>()
                    .Select(item => ((Awr300Treatment) item.ListObject).Eartag)
                    .ToList() : null;
        }

        /// <summary>
        /// Read-only users and an empty selection exit without any message. Every selected row is
        /// compared with the first row on date, medicine and dose. If any differ, the user confirms
        /// before continuing. For example, two rows with the same medicine and doses of 2.00 and
        /// 2.50 add only "doses" to the warning.
        /// </summary>
        protected override void AddSheepTreatment()
        {
            if (Authentication.IsReadOnly()) return;
            if (grid.Selected.Rows.Count == 0) return;

            var selected = grid.Selected.Rows.OfType<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(item => (Awr300Treatment)item.ListObject).ToList();
            var first = selected.First();

            var issues = new List<string>();
            // Only the date part is compared, so entries at different times on the same day count
            // as matching.
            if (selected.Any(item => item.TimeStamp.Date != first.TimeStamp.Date)) issues.Add("treatment dates");
            if (selected.Any(item => item.Medicine != first.Medicine)) issues.Add("medicines");
            if (selected.Any(item => item.Dose != first.Dose)) issues.Add("doses");
            if (issues.Any() &&
                PhsMessageDialog.Show("Add Sheep Treatment", "The selected treatments have different "+issues.CommaSentence()+". Those values will not be populate in the treatment screen, however the eartags and any other data will be populated.<br/><br/>Do you wish to continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // When medicines differ there is no single medicine to pre-fill, so the form opens
            // with the rows only. Otherwise frmMedicine resolves the first row's medicine, and
            // cancelling it ends the action.
            if (selected.Any(item => item.Medicine != first.Medicine))
            {
                using (var fmTreatment = new Sheep.TreatmentItems.frmAddTreatment(selected))
                {
                    fmTreatment.ShowDialog();
                }
            }
            else
            {
                using (var fmMedicine = new frmMedicine(first.Medicine))
                {
                    if (fmMedicine.ShowDialog() != DialogResult.OK) return;
                    // TreatmentType 0 passes the stock medicine and 1 passes the VMD medicine. Any
                    // other value opens the form without a medicine.
                    switch (fmMedicine.TreatmentType)
                    {
                        case 0:
                            using (var fmTreatment = new Sheep.TreatmentItems.frmAddTreatment(selected, fmMedicine.StockMedicine))
                            {
                                fmTreatment.ShowDialog();
                            }
                            break;
                        case 1:
                            using (var fmTreatment = new Sheep.TreatmentItems.frmAddTreatment(selected, fmMedicine.VmdMedicine))
                            {
                                fmTreatment.ShowDialog();
                            }
                            break;
                        default:
                            using (var fmTreatment = new Sheep.TreatmentItems.frmAddTreatment(selected))
                            {
                                fmTreatment.ShowDialog();
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// After confirmation, each selected treatment is deleted on one opened connection, with a
        /// single Commit after the loop. Counters and the view are refreshed only after that. The
        /// dialog text states that data on the reader itself is untouched.
        /// </summary>
        private void RemoveSelected()
        {
            var selected = grid.Selected.Rows.OfType<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(item => (Awr300Treatment)item.ListObject).ToList();

            if (PhsMessageDialog.Show("Remove Treatment", string.Format("Are you sure you want to remove the {0} selected treatment{1}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader", selected.Count, selected.Count.PluralSuffix()), MessageBoxButtons.YesNo, PhsMessageBoxIcon.Warning) != DialogResult.Yes) return;

            using (var conn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);
                foreach (var treatment in selected)
                {
                    treatment.DeleteAndUpdate();
                    // Removing the item from the in-memory list lets UpdateView drop the row from
                    // the grid.
                    Treatments.Remove(treatment);
                }
                conn.Commit();
            }

            OnRefreshCounters(System.EventArgs.Empty);
            UpdateView();

            PhsMessageDialog.Show("Remove Treatment", string.Format("Removed {0} treatment{1}", selected.Count, selected.Count.PluralSuffix()), MessageBoxButtons.OK, PhsMessageBoxIcon.Info);
        }

        /// <summary>
        /// Routes context-menu clicks by tool key. AddSheepTreatmentTask and AddSheepTreatment both
        /// open the same treatment flow, and keys not listed are ignored.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "AddSheepTreatmentTask": AddSheepTreatment(); break;
                case "FindSheepEartag": FindSheepEartag(); break;
                case "AddSheepBirth": AddSheepBirth(); break;
                case "AddSheepPurchase": AddSheepPurchase(); break;
                case "AddSheepRetain": AddSheepRetain(); break;
                case "AddSheepSale": AddSheepSale(); break;
                case "AddSheepDeath": AddSheepDeath(); break;
                case "AddSheepMovement": AddSheepMovement(); break;
                case "AddSheepMissing": AddSheepMissing(); break;
                case "AddSheepFound": AddSheepFound(); break;
                case "AddSheepTagging": AddSheepTagging(); break;
                case "AddSheepTreatment": AddSheepTreatment(); break;
                case "AddSheepWeight": AddSheepWeight(); break;
                case "AddSheepScan": AddSheepScan(); break;
                case "AddSheepBcs": AddSheepBcs(); break;
                case "AddSheepBatch": AddSheepBatch(); break;
                case "SetAlert": SetAlert(); break;
                case "ManageAlerts": ManageAlerts(); break;
                case "RemoveSelected": RemoveSelected(); break;
                case "PrintTags": PrintTags(); break;
                case "EraseTask": EraseTask(5); break;
            }
        }
        #endregion

        #endregion
    }
}
