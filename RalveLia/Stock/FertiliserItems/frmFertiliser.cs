/*
 * Lists fertiliser stock records in a grid, with purchase, re-purchase, edit, delete, disposal and
 * report actions. OnLoad picks a loader from the load arguments stored by the constructor and sets
 * the heading text. It wraps the loaded records in MainList and attaches the toolbar context menu.
 * Toolbar clicks and the plain P and R keys lead to modal dialogs. After an OK result each action
 * calls UpdateView to refresh the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Common.Membership;
using RalveLia.Common.User_Settings;
using RalveLia.Data.BatchData;
using RalveLia.Data.BatchData.Settings;
using RalveLia.Data.ContactData;
using RalveLia.Data.Stock;
using RalveLia.Medical.Reports;
using DisplayGrid = ValraLin.Grid.CyvirenGrid;
using RalveLia.Common.Helper;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using RalveLia.Stock.ProductItems;
using RalveLia.Stock.DisposalItems;
using RalveLia.Stock.GridFormat;
using ValraLin.Data.Binding;
using BatchType = RalveLia.Data.Common.Enums.BatchType;
using Product = RalveLia.Data.Stock.Product;

namespace RalveLia.Stock.FertiliserItems
{
    public partial class frmFertiliser : frmFertiliserGeneric
    {

        /// <summary>
        /// Only stores the load arguments here; the record set is chosen later in OnLoad.
        /// </summary>
        public frmFertiliser(FormLoadArgs args)
        {
            InitializeComponent();
			
            // OnLoad reads loadArgs.LoadType, so a null argument fails when the form loads, not
            // here.
            this.loadArgs = args;
        }

        #region Implementation of abstract methods...

        /// <summary>
        /// Read-only users get no dialog. On OK the new Fertiliser from the dialog is appended to
        /// mSource before the refresh; Cancel leaves the list unchanged.
        /// </summary>
        protected override void AddItem()
        {
            if (Authentication.IsReadOnly()) return;

            using (var frm = new frmAddFertiliser())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                mSource.Add(frm.Fertiliser);
                UpdateView();
            }
        }

        /// <summary>
        /// Needs exactly one selected row, so zero or several selected rows do nothing. The
        /// selected object goes to the edit dialog, and only a refresh follows OK, because nothing
        /// is added to mSource.
        /// </summary>
        protected override void EditItem()
        {
            if (SelectedRowCount() != 1) return;

            using (var frm = new frmEditFertiliser(SelectedObject()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Works on one or more selected rows and hands all of them to the delete dialog; on OK
        /// this form only refreshes the view.
        /// </summary>
        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) return;

            using (var frm = new frmDeleteProduct(SelectedObjects().ToList()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        #endregion

        #region Other custom methods...

        /// <summary>
        /// Needs a writable session and exactly one selected row. The selected fertiliser is passed
        /// to the add dialog, and on OK the dialog's Fertiliser is appended as a further record
        /// beside the selected one.
        /// </summary>
        private void RePurchaseFertiliser()
        {
            if (Authentication.IsReadOnly()) return;
            if (SelectedRowCount() != 1) return;

            using (var frm = new frmAddFertiliser(SelectedObject()))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                mSource.Add(frm.Fertiliser);
                UpdateView();
            }
        }

        /// <summary>
        /// Picks the dialog by selection size. One row uses the single-item disposal form, and two
        /// or more use the multi form, so three selected rows give a list of three Products. With
        /// no selection nothing opens.
        /// </summary>
        private void FertiliserDisposal()
        {
            if (Authentication.IsReadOnly()) return;

            if (SelectedRowCount() == 1)
            {
                using (var frm = new frmAddDisposal(SelectedObject()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
            else if (SelectedRowCount() > 1)
            {
                // Cast<Product> throws InvalidCastException if any selected object is not a
                // Product.
                using (var frm = new frmAddDisposalMulti(SelectedObjects().Cast<Product>().ToList()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
        }

        /// <summary>
        /// Passes every selected row to the audit report; with no selection nothing runs.
        /// </summary>
        private void ProductAudit()
        {
            if (AnySelectedRows())
            {
                Stock.Reports.Create.ProductAudit(SelectedObjects().Cast<Product>().ToList());
            }
        }

        #endregion

        /// <summary>
        /// Each column takes layout.Count as its position, so the order of the Add calls is the
        /// column order. PurchaseDate lands at 0 and BatchNumber at 7, and the grid sorts ascending
        /// by purchase date.
        /// </summary>
        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();

            layout.Add("PurchaseDate", false, layout.Count, 100, "Purchase Date", SortIndicator.Ascending);
            layout.Add("ProductName", false, layout.Count, 150, "Fertiliser Name");
            layout.Add("Nitrogen", false, layout.Count, 80, "Nitrogen");
            layout.Add("Phosphate", false, layout.Count, 80, "Phosphate");
            layout.Add("Potash", false, layout.Count, 80, "Potash");
            layout.Add("Qty", false, layout.Count, 100, "Qty Remaining");
            layout.Add("PurchaseUnit", false, layout.Count, 60, "Unit");
            layout.Add("BatchNumber", false, layout.Count, 130, "Batch Number");
            
            return layout;
        }

        protected override void FormatGrid(DisplayGrid grd)
        {
            // Shared product formatting runs first, so the settings below apply over it.
            GridFormat.Product.Load(grd);

            // Columns are looked up by key in band 0, so every key named below must exist in that
            // band.
            UltraGridBand band = grd.DisplayLayout.Bands[0];

            band.Columns["Nitrogen"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Phosphate"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Potash"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Boron"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Calcium"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Copper"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Chlorine"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Iron"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Potassium"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Magnesium"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Manganese"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Molybdenum"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Sodium"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Phosphorus"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Sulphur"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Zinc"].CellAppearance.TextHAlign = HAlign.Right;

            // The three main nutrients show two decimals, so 1234.5 displays as 1,234.50. The
            // trace elements below show four, so 0.00123 displays as 0.0012.
            band.Columns["Nitrogen"].Format = "#,##0.00";
            band.Columns["Phosphate"].Format = "#,##0.00";
            band.Columns["Potash"].Format = "#,##0.00";
            band.Columns["Boron"].Format = "#,##0.0000";
            band.Columns["Calcium"].Format = "#,##0.0000";
            band.Columns["Copper"].Format = "#,##0.0000";
            band.Columns["Chlorine"].Format = "#,##0.0000";
            band.Columns["Iron"].Format = "#,##0.0000";
            band.Columns["Potassium"].Format = "#,##0.0000";
            band.Columns["Magnesium"].Format = "#,##0.0000";
            band.Columns["Manganese"].Format = "#,##0.0000";
            band.Columns["Molybdenum"].Format = "#,##0.0000";
            band.Columns["Sodium"].Format = "#,##0.0000";
            band.Columns["Phosphorus"].Format = "#,##0.0000";
            band.Columns["Sulphur"].Format = "#,##0.0000";
            band.Columns["Zinc"].Format = "#,##0.0000";
        }

        #region Overriden Listing Methods and Events...

        /// <summary>
        /// Runs base.OnLoad first, then sets the batch type and fills mSource before MainList wraps
        /// it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.batchtype = BatchType.StockFertiliser;

            switch (loadArgs.LoadType)
            {
                case SeedItems.Enums.DefaultLoadTypes.All: // all
                    heading = "All Fertilisers ";
                    mSource = FertiliserFactory.LoadAll();
                    break;

                case SeedItems.Enums.DefaultLoadTypes.Empty: // empty
                    heading = "Empty Fertilisers ";
                    mSource = FertiliserFactory.LoadEmpty();
                    break;

                // Expiry is judged against today's date at load time.
                case SeedItems.Enums.DefaultLoadTypes.Expired:
                    heading = "Expired Fertilisers ";
                    mSource = FertiliserFactory.LoadExpired(DateTime.Today);
                    break;

                // Any load type other than All, Empty or Expired falls through to the available
                // records.
                default: // available
                    heading = "Available Fertilisers ";
                    mSource = FertiliserFactory.LoadAvailable();
                    break;
            }

            MainList = new BindingListView<Fertiliser>(this.mSource);

            SetContextMenu(Toolbars);
        }

        /// <summary>
        /// P and R act only with no Control, Alt or Shift held. They are also ignored while either
        /// filter box has focus, so typing those letters into a filter does not open a dialog.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.Control || e.Alt || e.Shift) return;
            if (mainfilter.ContainsFocus || batchfilter.ContainsFocus) return;

            switch(e.KeyCode)
            {
                case Keys.P:
                    AddItem();
                    break;

                case Keys.R:
                    RePurchaseFertiliser();
                    break;
            }
        }

        #endregion Overriden Listing Methods and Events...

        #region Form Methods and Events...

       

        /// <summary>
        /// The base class sees every tool key first; the switch then handles only this form's extra
        /// keys and ignores any other key.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            base.ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "RePurchaseFertiliser":
                    RePurchaseFertiliser();
                    break;

                case "FertiliserDisposal":
                    FertiliserDisposal();
                    break;

                case "ProductAudit":
                    ProductAudit();
                    break;
				
				case "PurchaseSummaryReport":
                    Stock.Reports.Create.FertiliserPurchase();
                    break;
            }
        }

        #endregion
    }

    /// <summary>
    /// Gives the generic Listing base a non-generic name; the designer file uses it as the toolbar
    /// manager's dock container base type.
    /// </summary>
    public class frmFertiliserGeneric : Common.Forms.Listing<Fertiliser, FertiliserFactory>
    { }
}
