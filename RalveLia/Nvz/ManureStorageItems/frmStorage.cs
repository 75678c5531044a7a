/*
 * Grid listing of manure storage calculations with add, edit, delete, set-active and report
 * actions. OnLoad loads every calculation into mSource, wraps it in a BindingListView as MainList
 * and attaches the toolbar as the context menu. Toolbar clicks go first to the base ToolClick;
 * this form then handles the set-active and report keys itself. Each action works on the selected
 * rows and calls UpdateView afterwards, except the report action. The active flag is kept per
 * calculation year and storage type, both in the database and in the in-memory lists mSource and
 * bSource.
 */
using System;
using System.Linq;
using ValraLin;
using RalveLia.Data.Nvz.Enums;


namespace RalveLia.Nvz.ManureStorageItems
{
    public partial class frmStorage : frmManureStorageGeneric
    {
        public frmStorage(ValraLin.Forms.FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
        }

        /// <summary>
        /// Does nothing for read-only users. On OK, the active flag is cleared on listed
        /// calculations that share the new item's year and storage type. This happens before the
        /// new item is added to mSource, so the new item keeps its own flag.
        /// </summary>
        protected override void AddItem()
        {
            if (Common.Membership.Authentication.IsReadOnly())
                return;
            
            using (var frmAdd = new frmAddStorage())
            {
                if (frmAdd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                ActiveCalculationGrid(frmAdd.Calculation.CalculationYear, frmAdd.Calculation.StorageType, false);
                mSource.Add(frmAdd.Calculation);
                UpdateView();
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected. The grid refreshes only when the dialog
        /// returns OK.
        /// </summary>
        protected override void EditItem()
        {
            if (this.SelectedRowCount() != 1) return;
          
            using (var frmEdit = new frmEditStorage(this.SelectedObject()))
            {
                if (frmEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }
        protected override void DeleteItem()
        {
            //Validate a record is selected.
            if (this.SelectedRowCount() == 0)
                return;

            // Copies the selection into a list before the dialog opens.
            var selectedItems = SelectedObjects().ToList();

            //Delete selected calculation(s)
            using (var dlg = new ValraLin.Dialogs.frmDelete(Data.Db.Farm.Connection.GetConnection, selectedItems, "Calculation"))
            {
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                UpdateView();
            }
        }

        /// <summary>
        /// Asks for confirmation, then deactivates the stored calculations for this year and
        /// storage type, marks the selected one active and saves it. Commit runs only after both
        /// the Deactive call and the Update call.
        /// </summary>
        private void ActiveCalculation()
        {
            if (SelectedRowCount() != 1) return;

            var calculation = SelectedObject();

            // Only an explicit No cancels; any other dialog result goes ahead.
            if (ValraLin.PhsMessageDialog.Show("Set Active Calculation",
                $"Are you sure you want to set the selected calculation as the active calculation for {calculation.CalculationYear}?",
                 System.Windows.Forms.MessageBoxButtons.YesNo,
                 System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;

            using (var conn = Data.Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Data.Nvz.ManureStorage.CalculationFactory.Deactive(calculation.CalculationYear, calculation.StorageType);

                calculation.ActiveCalculation = true;

                calculation.Update();

                conn.Commit();
            }

            // The selected calculation matches its own year and storage type, so this call clears
            // its flag too. The next two lines set it back to true and accept the change.
            ActiveCalculationGrid(calculation.CalculationYear, calculation.StorageType, false);
            calculation.ActiveCalculation = true;
            calculation.AcceptChanges();
            UpdateView();
        }

        private void ReportsCalculation()
        {
            // Builds a report only when exactly one row is selected.
            if (SelectedRowCount() != 1) return;


            Nvz.Reports.Create.ManureStorage(SelectedObject());
         }

        /// <summary>
        /// Sets the flag on matching items in mSource and, when bSource exists, in bSource too.
        /// AcceptChanges is called right after each item's flag is set.
        /// </summary>
        private void ActiveCalculationGrid(int year, int storageType, bool active)
        {
            foreach (var c in mSource.Where(c => c.CalculationYear == year && c.StorageType == storageType))
            {
                c.ActiveCalculation = active;
                c.AcceptChanges();
            }

            if(bSource != null)
                foreach (var c in bSource.Where(c => c.CalculationYear == year && c.StorageType == storageType))
                {
                    c.ActiveCalculation = active;
                    c.AcceptChanges();
                }
        }
        /// <summary>
        /// Each column gets layout.Count as its position, so the seven columns take positions 0 to
        /// 6 in the order added. The grid is sorted ascending by year.
        /// </summary>
        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            var layout = new ValraLin.Grid.Layout.GridLayoutTable();
             
            layout.Add("CalculationYear", false, layout.Count, 110, "Year", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending);
            layout.Add("StorageType", false, layout.Count, 110, "Storage Type");
            layout.Add("NitrogenProduction", false, layout.Count, 110, "N Produced");
            layout.Add("NitrogenReductions", false, layout.Count, 110, "Reductions");
            layout.Add("NitrogenTotal", false, layout.Count, 110, "N Total");
            layout.Add("NitrogenCapacity", false, layout.Count, 110, "Capacity");
            layout.Add("ActiveCalculation", true, layout.Count, 95, "Active");

            return layout;
        }
        /// <summary>
        /// StorageType cells show names from the ManureStorageType value pairs. A nitrogen value of
        /// 12345.6 displays as 12,345.60.
        /// </summary>
        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
             var ultraGridBand = grd.DisplayLayout.Bands[0];
             ultraGridBand.Columns["StorageType"].CreateValueList(RalveLia.Data.Nvz.Enums.ManureStorageType.ValuePairs(), null);

             ultraGridBand.Columns["NitrogenProduction"].Format = "#,###,##0.00";
             ultraGridBand.Columns["NitrogenReductions"].Format = "#,###,##0.00";
             ultraGridBand.Columns["NitrogenCapacity"].Format = "#,###,##0.00";
             ultraGridBand.Columns["NitrogenTotal"].Format = "#,###,##0.00";

             // PrimaryKey and StorageId are aligned here even though they are not in the default
             // layout.
             ultraGridBand.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
             ultraGridBand.Columns["StorageId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
             ultraGridBand.Columns["CalculationYear"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
             ultraGridBand.Columns["NitrogenProduction"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
             ultraGridBand.Columns["NitrogenReductions"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
             ultraGridBand.Columns["NitrogenCapacity"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
             ultraGridBand.Columns["NitrogenTotal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
       }
        /// <summary>
        /// base.OnLoad runs first, and the fields are set after it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = 802;


            heading = "All Manure Storage Calculations ";
            mSource = Data.Nvz.ManureStorage.CalculationFactory.LoadAll();

            this.MainList = new ValraLin.Data.Binding.BindingListView<Data.Nvz.ManureStorage.Calculation>(mSource);

            SetContextMenu(Toolbars);
        }
        /// <summary>
        /// Every key goes to the base ToolClick first. Only the two keys below get extra handling
        /// here.
        /// </summary>
        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ToolClick(e.Tool.Key);

             switch (e.Tool.Key)
              {
                case "ActiveCalculation":
                    ActiveCalculation();
                    break;

                 case "ReportsCalculation":
                     ReportsCalculation();
                     break;

                 default:
                     break;
             }
        }
    }
}
