/*
 * Lists medicine stock records in a grid and runs the purchase, edit, delete, disposal, quantity
 * adjustment and report actions on them. OnLoad picks a MedicineFactory loader from the load type
 * passed to the constructor, sets the heading and wraps the result in a BindingListView.
 * DefaultLayout and FormatGrid set the grid's columns and formatting. Toolbar clicks and the bare
 * P, R and S keys lead to the action methods, which open a modal dialog and call UpdateView only
 * when it returns OK. Supplements get their own add and edit dialogs; every other treatment type
 * uses the medicine ones.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using ValraLin.Data.Binding;
using ValraLin.Both;
using ValraLin.Forms;
using static ValraLin.Extensions;
using RalveLia.Data.Stock;
using RalveLia.Data.Medical;
using RalveLia.Data.Medical.Enums;
using static RalveLia.Data.Settings;
using RalveLia.Common.Membership;
using RalveLia.Medical.Reports;
using RalveLia.Stock.DisposalItems;
using RalveLia.Stock.Reports;
using ValraLin.Grid;
using ValraLin.Widgets;
using ValraLin.Grid.DataFilters;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using ValraLin.Grid.Layout;
using BatchType = RalveLia.Data.Common.Enums.BatchType;

namespace RalveLia.Stock.MedicineItems
{
    public partial class frmMedicine : frmMedicineGeneric
    {
        /// <summary>
        /// Only stores args here; OnLoad reads args.LoadType later to choose the loader and the
        /// heading.
        /// </summary>
        public frmMedicine(FormLoadArgs args)
        {
            this.InitializeComponent();
            loadArgs = args;
        }

        #region Buttons

        #region Edit Record
        /// <summary>
        /// Does nothing for read-only users or when the dialog is cancelled; on OK the dialog's
        /// Medicine is appended to mSource and the view is refreshed.
        /// </summary>
        protected override void AddItem()
        {
            if (Authentication.IsReadOnly())
                return;

            using (var add = new frmAddMedicine())
            {
                if (add.ShowDialog() != DialogResult.OK)
                    return;

                // This runs before UpdateView, so the refresh works over a source that already
                // holds the new record.
                mSource.Add(add.Medicine);

                UpdateView();
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected; with zero or several selected rows nothing
        /// opens.
        /// </summary>
        protected override void EditItem()
        {
            if (SelectedRowCount() != 1)
                return;

            // Supplements are told apart by comparing the stored int with TreatmentType.Supplement.
            // Every other treatment type opens the medicine editor.
            if (SelectedObject().TreatmentType == TreatmentType.Supplement)
            {
                using (var edit = new frmEditSupplement(SelectedObject()))
                {
                    if (edit.ShowDialog() == DialogResult.OK)
                        UpdateView();
                }
            }
            else
            {
                using (var edit = new frmEditMedicine(SelectedObject()))
                {
                    if (edit.ShowDialog() == DialogResult.OK)
                        UpdateView();
                }
            }
        }

        /// <summary>
        /// Unlike the single-row actions, this passes every selected record as one list to the
        /// shared product delete dialog, so one or many rows can be deleted in one step.
        /// </summary>
        protected override void DeleteItem()
        {
            if (!AnySelectedRows())
                return;

            using (var delete = new ProductItems.frmDeleteProduct(SelectedObjects().ToList()))
            {
                if (delete.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }
        #endregion

        /// <summary>
        /// Follows the same steps as AddItem but uses the supplement dialog; the S key and the
        /// AddSupplement tool both reach it.
        /// </summary>
        private void AddSupplement()
        {
            if (Authentication.IsReadOnly())
                return;

            using (var add = new frmAddSupplement())
            {
                if (add.ShowDialog() != DialogResult.OK)
                    return;

                mSource.Add(add.Medicine);

                UpdateView();
            }
        }

        /// <summary>
        /// Starts a new purchase from the one selected record and hands that record to the
        /// supplement or medicine add dialog by its treatment type; on OK the dialog's new Medicine
        /// is added to mSource.
        /// </summary>
        private void RePurchase()
        {
            if (Authentication.IsReadOnly())
                return;

            // Exactly one row is needed because a single record is passed to the dialog.
            if (SelectedRowCount() != 1)
                return;

            var med = SelectedObject();

            if (med.TreatmentType == TreatmentType.Supplement)
            {
                using (var add = new frmAddSupplement(med))
                {
                    if (add.ShowDialog() != DialogResult.OK)
                        return;

                    mSource.Add(add.Medicine);

                    UpdateView();
                }
            }
            else
            {
                using (var add = new frmAddMedicine(med))
                {
                    if (add.ShowDialog() != DialogResult.OK)
                        return;

                    mSource.Add(add.Medicine);

                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Picks the dialog by the number of selected rows: one row goes to the single disposal
        /// form, two or more go to the multi form, and with no rows selected nothing happens.
        /// </summary>
        private void MedicineDisposal()
        {
            if (Authentication.IsReadOnly())
                return;

            if (SelectedRowCount() == 1)
            {
                using (var add = new DisposalItems.frmAddDisposal(SelectedObject()))
                {
                    if (add.ShowDialog() == DialogResult.OK)
                        UpdateView();
                }
            }
            else if (SelectedRowCount() > 1)
            {
                // The multi form takes a List<Product>, so each selected object is cast to Product
                // first.
                using (var disposal = new DisposalItems.frmAddDisposalMulti(SelectedObjects().Cast<Product>().ToList()))
                {
                    if (disposal.ShowDialog() == DialogResult.OK)
                        UpdateView();
                }
            }
        }

        /// <summary>
        /// Opens the shared product quantity adjustment dialog for a single selected row and
        /// refreshes the view on OK.
        /// </summary>
        private void QtyAdjustment()
        {
            if (SelectedRowCount() != 1)
                return;

            using (var adjust = new ProductItems.frmAdjustQty(SelectedObject()))
            {
                if (adjust.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        /// <summary>
        /// Builds the product audit report from all selected rows; no dialog result is checked and
        /// the view is not refreshed afterwards.
        /// </summary>
        private void ProductAudit()
        {
            if (AnySelectedRows())
                Reports.Create.ProductAudit(SelectedObjects().Cast<Product>().ToList());
        }
        #endregion

        #region Set Grid Layout & Format

        /// <summary>
        /// Five columns in this order: purchase date (width 100, sorted descending, so the newest
        /// purchases come first), medicine name (150), remaining quantity (100), unit (60) and
        /// batch number (130). Each Add is given layout.Count as its third argument.
        /// </summary>
        protected override GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();

            layout.Add("PurchaseDate", false, layout.Count, 100, "Purchase Date", SortIndicator.Descending);
            layout.Add("ProductName", false, layout.Count, 150, "Medicine Name");
            layout.Add("Qty", false, layout.Count, 100, "Qty Remaining");
            layout.Add("PurchaseUnit", false, layout.Count, 60, "Unit");
            layout.Add("BatchNumber", false, layout.Count, 130, "Batch Number");

            return layout;
        }

        /// <summary>
        /// Applies the shared product formatting first, then the medicine-only columns: a value
        /// list for TreatmentType, one text editor for the ten withdrawal columns, and right
        /// alignment plus a number format.
        /// </summary>
        protected override void FormatGrid(CyvirenGrid grd)
        {
            var band = grd.DisplayLayout.Bands[0];

            GridFormat.Product.Load(grd);

            // The column's value list is built from all the pairs that
            // TreatmentType.ValuePairsAll() returns.
            band.Columns["TreatmentType"].CreateValueList(TreatmentType.ValuePairsAll());

            // This one editor instance is assigned to every one of the ten withdrawal columns
            // below.
            var textEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();

            band.Columns["WithdrawalCattleMeat"].EditorComponent = textEditor;
            // The Int32MinusOneFilter with "-" is attached through the first withdrawal column's
            // Editor, which comes from the shared text editor component.
            band.Columns["WithdrawalCattleMeat"].Editor.DataFilter = new Int32MinusOneFilter("-");
            band.Columns["WithdrawalCattleMilk"].EditorComponent = textEditor;
            band.Columns["WithdrawalCattleOrganicMeat"].EditorComponent = textEditor;
            band.Columns["WithdrawalCattleOrganicMilk"].EditorComponent = textEditor;
            band.Columns["WithdrawalSheepMeat"].EditorComponent = textEditor;
            band.Columns["WithdrawalSheepMilk"].EditorComponent = textEditor;
            band.Columns["WithdrawalSheepOrganicMeat"].EditorComponent = textEditor;
            band.Columns["WithdrawalSheepOrganicMilk"].EditorComponent = textEditor;
            band.Columns["WithdrawalOtherMeat"].EditorComponent = textEditor;
            band.Columns["WithdrawalOtherOrganicMeat"].EditorComponent = textEditor;

            // format
            band.Columns["AntibioticConcentration"].Format = "#,##0";
            // The withdrawal columns and the antibiotic concentration are right-aligned. The
            // concentration also uses the #,##0 format set above, so 12345.6 shows as 12,346.
            band.Columns["WithdrawalCattleMeat"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["WithdrawalCattleMilk"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["WithdrawalCattleOrganicMeat"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["WithdrawalCattleOrganicMilk"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["WithdrawalSheepMeat"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["WithdrawalSheepMilk"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["WithdrawalSheepOrganicMeat"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["WithdrawalSheepOrganicMilk"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["WithdrawalOtherMeat"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["WithdrawalOtherOrganicMeat"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["AntibioticConcentration"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        #endregion

        #region On Load

        /// <summary>
        /// base.OnLoad runs first; after it, batchtype, the heading and the data source are set for
        /// this form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            batchtype = BatchType.StockMedicine;

            // Each case sets the heading and loads mSource from a different MedicineFactory query.
            // The default case loads available medicines and also covers any load type not listed.
            switch (loadArgs.LoadType)
            {
                case SeedItems.Enums.DefaultLoadTypes.All:
                    heading = "All Medicines ";
                    mSource = Data.Medical.MedicineFactory.LoadAll();
                    break;

                case SeedItems.Enums.DefaultLoadTypes.Empty:
                    heading = "Empty Medicines ";
                    mSource = Data.Medical.MedicineFactory.LoadEmpty();
                    break;

                case SeedItems.Enums.DefaultLoadTypes.Expired:
                    heading = "Expired Medicines ";
                    // DateTime.Today has no time part, so the loader is given midnight of the
                    // current day.
                    mSource = Data.Medical.MedicineFactory.LoadExpired(DateTime.Today);
                    break;

                case 4:
                    heading = "Expiring Medicines ";
                    // The expiring period is taken from the medical settings, not from a value in
                    // this form.
                    mSource = Data.Medical.MedicineFactory.LoadExpiring(Data.Settings.Medical.ExpiringPeriod);
                    break;

                default:
                    heading = "Available Medicines ";
                    mSource = Data.Medical.MedicineFactory.LoadAvailable();
                    break;
            }

            // Built after the switch, so the list view wraps whichever source was loaded.
            MainList = new BindingListView<Medicine>(mSource);

            // Passes the toolbars manager, whose GridMenu and tools are built in
            // InitializeComponent, to SetContextMenu.
            SetContextMenu(Toolbars);
        }

        #endregion

        #region On Key Up

        /// <summary>
        /// The bare P, R and S keys call AddItem, RePurchase and AddSupplement, the same letters
        /// shown in the toolbar captions.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Any Ctrl, Alt or Shift combination is ignored, so only the bare letter starts an
            // action.
            if (e.Control || e.Alt || e.Shift)
                return;

            // Keys typed into either filter box are ignored, so typing P, R or S there does not
            // open a dialog.
            if (mainfilter.ContainsFocus || batchfilter.ContainsFocus)
                return;

            switch (e.KeyCode)
            {
                case Keys.P:

                    AddItem();
                    break;

                case Keys.R:

                    RePurchase();
                    break;

                case Keys.S:

                    AddSupplement();
                    break;
            }
        }

        #endregion

        #region Toolbars

        /// <summary>
        /// Every tool key is first passed to ToolClick; the switch then handles the keys this form
        /// adds. Keys it does not list, such as AddItem, EditItem, DeleteItem and GridSetup, are
        /// not matched here.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "AddSupplement":

                    AddSupplement();
                    break;

                case "RePurchase":

                    RePurchase();
                    break;

                case "MedicineDisposal":

                    MedicineDisposal();
                    break;

                case "QtyAdjustment":

                    QtyAdjustment();
                    break;

                case "MedicineBook":

                    // These report calls take no selection; of the report tools, only ProductAudit
                    // uses the selected rows.
                    Medical.Reports.Create.MedicineBook();
                    break;

                case "MedicinePurchaseBook":

                    Medical.Reports.Create.MedicinePurchaseBook();
                    break;

                case "AntibioticPurchaseCollation":

                    Medical.Reports.Create.AntibioticPurchaseCollation();
                    break;

                case "ProductAudit":

                    ProductAudit();
                    break;

                case "PurchaseSummary":

                    Reports.Create.MedicinePurchase();
                    break;
            }
        }
        #endregion
    }
}
