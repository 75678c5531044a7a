/*
 * Lets the user change the per-animal dose of one medicine across a group of dosed treatments, and
 * moves the stock batch usage to match. OnShown starts a background load that collects the
 * medicine's batches and adds back the stock these treatments already drew. When the load
 * completes, the dose editor and batch grid are filled. After that, each dose, unit or Use
 * checkbox change re-runs the allocation through the shared ProductManager, which reports a
 * shortfall, unit mismatches and expired batches. Save reverses the old usage, allocates again for
 * each treatment and writes stock and treatments in one transaction. ProductManager is assigned
 * only at the end of the load, so every path that validates depends on the load having finished.
 */
namespace RalveLia.Sheep.TreatmentItems
{
    using ProductType = RalveLia.Data.Stock.Enums.ProductType;
    using Db = RalveLia.Data.Db;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using RalveLia.Common;
    using RalveLia.Data;
    using RalveLia.Data.Medical;
    using RalveLia.Data.Sheep;
    using Treatment = RalveLia.Data.Medical.IDosedTreatment;
    using RalveLia.Data.Stock;
    using RalveLia.Stock;
    using RalveLia.Stock.Controls;
    using RalveLia.Stock.MedicineItems;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
    using Infragistics.Win.UltraWinToolTip;
    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Controls.Labels;
    using ValraLin.Controls.NumberEditors;
    using ValraLin.Data;
    using ValraLin.Forms;
    using ValraLin.Validation;
    using Images = RalveLia.Common.Images;

    /// <summary>
    /// Overrides the EditForm Validation and Save hooks. It holds the treatments being re-dosed,
    /// the batch list shown in the grid, and the ProductManager that both validation and Save
    /// allocate through.
    /// </summary>
    public class frmEditDose : EditForm
    {
        /// <summary>
        /// The treatments edited together. Save gives every one of them the same dose and unit, and
        /// grid_InitializeRow reads element 0, so the list must not be empty.
        /// </summary>
        private readonly List<Treatment> treatments;
        /// <summary>
        /// Also read by the load, for the medicine name, stored dose and unit, and by
        /// Qty_Validation, which checks expiry against the treatment date rather than today.
        /// </summary>
        private readonly Treatment sample;
        /// <summary>
        /// Filled on the worker thread, then replaced by a copy ordered by purchase date. That same
        /// list instance is passed to the ProductManager and bound to the grid.
        /// </summary>
        private BindingList<IProduct> products;

        public frmEditDose(IEnumerable<Treatment> treatments)
        {
            // Controls are created first because the lines below write to the labels and the grid.
            InitializeComponent();

            this.treatments = treatments.ToList();

            this.SetHeader("Edit Dose");

            // treatments must be non-empty, because First throws otherwise. The first treatment
            // stands in for all of them for medicine name, date and stored dose.
            sample = treatments.First();

            this.lblMedicine.Text      = sample.MedicineName;
            this.lblTreatmentDate.Text = sample.EventDate.ToShortDateString();
            // The animal count is the sum of each treatment's Qty. For example, treatments of 40
            // and 25 animals show 65.
            this.lblAnimalCount.Text   = treatments.Sum(item => item.Qty).ToString();

            // Registers the "Drug" appearance that grid_InitializeRow looks up by name for rows
            // already used.
            this.gridBreakdown.CreateAppearance("Drug", Images.Size16x16.Normal.DrugBottle);
        }

        #region Properties

        /// <summary>
        /// Assigned only in loadWorker_DoWork, so it is null until the load has run.
        /// </summary>
        public ProductManager ProductManager { get; private set; }

        #endregion //Properties

        #region Supporting Methods

        /// <summary>
        /// Errors from earlier passes are cleared first, so the result reflects only this pass. The
        /// dose check runs with zeroCheck true, so a zero dose is flagged here.
        /// </summary>
        protected override bool Validation()
        {
            this.ClearAllErrors();

            this.Qty_Validation(true);

            // make sure that all controls haven't already flagged an input error with a call to the base class
            return base.CheckAllValidation();
        }

        /// <summary>
        /// Performs all the persistence layer logic (validation has already been performed).
        /// </summary>
        protected override void Save()
        {
            // Undo, re-allocation and the dose update all run inside one transaction, so a failure
            // before Commit leaves the earlier stock usage in place.
            using (PhsConnection db = Db.Farm.Connection.DbConnection)
            {
                db.Open(true);

                foreach (Treatment item in treatments)
                {
                    // Earlier usage is reversed first. Otherwise the batches would be charged for
                    // both the old dose and the new one.
                    ProductUsageFactory.UndoProductUsage(item.TreatmentId, ProductType.Medicine, false);
                }

                // This local refers to the same manager as the property used for Update further
                // down.
                ProductManager manager = ProductManager;

                // Reset clears the allocation left by the last validation pass, so Use below
                // starts from empty in the dose's current unit.
                manager.Reset(numQty.Unit);

                foreach (Treatment item in treatments)
                {
                    // Each treatment draws dose times its own animal count, so the usage is
                    // recorded against that treatment. For example, 2.5 ml for 40 animals draws
                    // 100 ml.
                    manager.Use(numQty.Value * item.Qty, item);
                }
                
                // Stock changes are written before the treatments so both land in the same
                // transaction.
                ProductManager.Update();

                foreach (Treatment item in treatments)
                {
                    // Every treatment takes the editor's dose and unit, replacing any
                    // per-treatment values they had before.
                    item.Dose     = numQty.Value;
                    item.DoseUnit = numQty.Unit;

                    item.Update();
                    item.UpdateMedicineFields();
                }

                db.Commit();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            
            // The status stays at "Preparing" until loadWorker_RunWorkerCompleted clears it.
            this.Status = "Preparing";

            // The guard stops a second load from starting if the form is shown again while
            // loading.
            if (!this.loadWorker.IsBusy)
            {
                this.loadWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs the allocation check without the zero test, then redraws the grid so the rows show
        /// the new state. It is called for dose, unit and Use changes, and once after loading.
        /// </summary>
        public void RefreshQty()
        {
            Qty_Validation(false);

            this.gridBreakdown.Refresh();
        }

        /// <summary>
        /// zeroCheck is false for live refreshes so a dose still being typed is not flagged as
        /// missing. Save and leaving the field pass true.
        /// </summary>
        private void Qty_Validation(bool zeroCheck)
        {
            // Only the error tied to numQty is cleared here, so a corrected dose drops its own
            // message.
            base.ClearError(-1, this.numQty);

            if (zeroCheck)
            {
                if (numQty.Value == 0)
                {
                    base.AddError(-1, ValidationMessage.MissingEnter("Dose"), numQty, lblQty);
                }
            }

            // Resetting before every allocation keeps repeated calls from adding to the previous
            // pass's usage.
            this.ProductManager.Reset(numQty.Unit);

            // Use returns false when the combined batches cannot cover dose times all animals. In
            // that case the per-batch checks are skipped.
            if (!this.ProductManager.Use(numQty.Value * treatments.Sum(item => item.Qty)))
            {
                this.AddError(-1, new ValidationItem($"Insufficent quanity of {lblMedicine.Text} available"), numQty, lblQty);
            }
            else
            {
                // Only batches actually picked by the allocation are checked for units and expiry.
                foreach (IProduct product in this.ProductManager.ProductsUsed)
                {
                    // A batch whose purchase unit cannot be converted to the dose unit is reported
                    // by batch number.
                    if (!Units.IsCompatible(product.PurchaseUnit, numQty.Unit))
                    {
                        this.AddError(-1, new ValidationItem($"Batch number {product.BatchNumber} has incompatible units"));
                    }

                    // Expiry is compared with the sample's treatment date, so a batch that has
                    // expired since treatment is still accepted.
                    if (product.Expiry < this.sample.EventDate)
                    {
                        this.AddError(-1, new ValidationItem($"Batch number {product.BatchNumber} expired before treatment", 1));
                    }
                }
            }
        }

        #endregion //Supporting Methods

        #region Events

        /// <summary>
        /// Adds an unbound "Used" icon column, then fixes the column order, widths and captions and
        /// makes the listed columns view-only.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            band.AddColumnInfo();

            // Only the appearance set in grid_InitializeRow is shown in this column. It cannot be
            // edited and is skipped by Tab.
            UltraGridColumn column = band.Columns.Add("Used", "");

            column.DataType      = typeof(EmptyType);
            column.StaticWidth(24);
            column.CellActivation = Activation.NoEdit;
            column.TabStop        = false;

            band.ColumnsShowInOrder("Use", "PurchaseDate", "BatchNumber", "Product", "Used", "Info");

            band.Columns["Use"].StaticWidth(30);
            band.Columns["PurchaseDate"].StaticWidth(80);
            band.Columns["BatchNumber"].Width = 135;
            band.Columns["Product"].StaticWidth(110);
            // The Product column, captioned "Remaining", is drawn by the StockCellProgress editor.
            band.Columns["Product"].EditorComponent = StockCellProgress.CreateEditor();
            
            band.Columns["Use"].Header.Caption           = "Use";
            band.Columns["PurchaseDate"].Header.Caption  = "Purchased";
            band.Columns["BatchNumber"].Header.Caption   = "Batch No";
            band.Columns["Product"].Header.Caption       = "Remaining";
            // The green background marks Use as the column the user works in.
            band.Columns["Use"].CellAppearance.BackColor = Color.PaleGreen;

            band.ViewOnly("PurchaseDate", "BatchNumber", "Qty", "Product");

            e.Layout.Override.AllowColMoving    = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping  = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle               = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            // The handler unhooks itself so a later layout pass cannot add the "Used" column a
            // second time.
            this.gridBreakdown.InitializeLayout -= new InitializeLayoutEventHandler(this.grid_InitializeLayout);
        }

        /// <summary>
        /// The cast holds because every item added in loadWorker_DoWork is a MedicineExtension.
        /// </summary>
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            MedicineExtension mdr = (MedicineExtension)e.Row.ListObject;

            // Rows already used by these treatments get the drug icon. Expired rows are only
            // warned about when they are not allocated.
            if (mdr.Allocated)
            {
                e.Row.Cells["Used"].Appearance = this.gridBreakdown.DisplayLayout.Appearances["Drug"];
            }
            else if (mdr.Expiry < treatments[0].EventDate)
            {
                e.Row.Cells["Info"].Appearance = this.WarningAppearance;
            }
        }

        private void grid_CellChange(object sender, CellEventArgs e)
        {
            // Leaving the cell commits a checkbox at once, so AfterCellUpdate fires and the
            // allocation refreshes without the user moving away.
            if (e.Cell.StyleResolved == ColumnStyle.CheckBox)
            {
                this.gridBreakdown.PerformAction(UltraGridAction.ExitCurrentCell);
            }
        }

        private void grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only a change to the Use column re-runs the allocation. Other cell updates are
            // ignored.
            if (e.Cell.Column.Key == "Use")
            {
                this.RefreshQty();
            }
        }

        private void grid_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // Tooltips are shown only over cells, and the handler leaves at once for any other
            // grid element.
            if (!(e.Element is CellUIElement)) return;

            UltraGridCell    cell = e.Element.GetContext(typeof (UltraGridCell)) as UltraGridCell;
            // The null-conditional guards against an element with no cell context. Rows whose
            // object is not a MedicineExtension end at the next check.
            MedicineExtension mdr = cell?.Row.ListObject as MedicineExtension;

            if (mdr == null) return;

            if (cell.Column.Key == "Info")
            {
                StringBuilder sb = new StringBuilder();

                // The purchased quantity is shown with two decimals and thousands separators,
                // followed by its unit name.
                sb.Append("Purchased Qty - ").Append(mdr.PurchaseQty.ToString("#,##0.00")).AppendLine(Units.ToString(mdr.PurchaseUnit));
                // BLANK_FUTURE_DATE marks a batch with no expiry, so it is shown as N/A.
                sb.Append("Expiry Date - ").Append(mdr.Expiry == Constants.BLANK_FUTURE_DATE ? "N/A" : mdr.Expiry.ToShortDateString());

                UltraToolTipInfo ti = GridToolTipManager.GetUltraToolTip(this.gridBreakdown);

                ti.ToolTipText   = sb.ToString().TrimEnd();
                ti.ToolTipImage  = ToolTipImage.Info;
                ti.ToolTipTitle  = $" {mdr.ProductName} - {mdr.BatchNumber}";

                GridToolTipManager.SetUltraToolTip(this.gridBreakdown, ti);
                GridToolTipManager.ShowToolTip(this.gridBreakdown);
            }
            else if (cell.Column.Key == "Used")
            {
                UltraToolTipInfo ti = GridToolTipManager.GetUltraToolTip(this.gridBreakdown);

                // Shows the quantity these treatments had already drawn from the batch, as
                // collected during the load.
                ti.ToolTipText = $"Original usage of {mdr.AllocatedQty:#,##0.00} {Units.ToString(mdr.AllocatedUnit)}";

                GridToolTipManager.SetUltraToolTip(this.gridBreakdown, ti);
                GridToolTipManager.ShowToolTip(this.gridBreakdown);
            }
        }

        private void grid_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // Clearing the tooltip stops it staying on screen after the pointer leaves the cell.
            GridToolTipManager.SetUltraToolTip(this.gridBreakdown, null);
        }

        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            // Revalidates before updating the total, so errors follow the new dose straight away.
            this.RefreshQty();

            // The total is dose times all animals. For example, 3 ml for 12 animals shows 36.
            lblTotalQty.Value = numQty.Value * treatments.Sum(item => item.Qty);
        }

        private void numQty_UnitChanged(object sender, EventArgs e)
        {
            this.RefreshQty();

            // Only the unit of the total label is changed here. Its value is recomputed on
            // ValueChanged.
            lblTotalQty.Unit = numQty.Unit;
        }

        /// <summary>
        /// Runs on the worker thread. It loads the medicine's batches by name in purchase order,
        /// then adds back the stock each treatment already drew, so that quantity counts as
        /// available again.
        /// </summary>
        private void loadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.products = new BindingList<IProduct>();

            List<Medicine> medicines = MedicineFactory.LoadName(sample.MedicineName).OrderBy(item => item.PurchaseDate).ToList();

            foreach (Medicine item in medicines)
            {
                this.products.Add(new MedicineExtension(item));
            }

            //We need to see if there is any existing medicine that has been allocated here...
            foreach (Treatment item in treatments)
            {
                // Usage is loaded per treatment, so a batch shared by several treatments is
                // matched once for each of them.
                List<ProductUsage> usages = ProductUsageFactory.LoadOperation(item.TreatmentId, ProductType.Medicine);

                foreach (ProductUsage usage in usages)
                {
                    // Matching is by ProductId. The used quantity is converted to the batch's
                    // purchase unit before it is added to Qty. For example, a batch with 40 left
                    // that these treatments drew 10 from shows 50.
                    if (this.products.TryFirst(prod => prod.ProductId == usage.ProductId, out IProduct product))
                    {
                        //Yes found it so alter Qty. and add text
                        product.Qty += Units.Convert(usage.QtyUsedUnit, usage.QtyUsed, product.PurchaseUnit);

                        // The cast holds because only MedicineExtension objects are placed in
                        // products.
                        MedicineExtension me = (MedicineExtension)product;

                        me.Allocated     = true;
                        // The quantity is summed across all the treatments that drew from this
                        // batch. The unit is taken from the latest usage.
                        me.AllocatedQty += usage.QtyUsed;
                        me.AllocatedUnit = usage.QtyUsedUnit;
                    }
                    else
                    {
                        // A batch used by these treatments may not appear in the list loaded by
                        // name, so it is loaded by id and added.
                        Medicine medicine = MedicineFactory.Load(usage.ProductId);

                        // Usage is added back here in the same way, so this batch also shows its
                        // stock as it was before these treatments.
                        medicine.Qty += Units.Convert(usage.QtyUsedUnit, usage.QtyUsed, medicine.PurchaseUnit);

                        this.products.Add(
                            new MedicineExtension(medicine)
                            {
                                Allocated     = true,
                                AllocatedQty  = usage.QtyUsed,
                                AllocatedUnit = usage.QtyUsedUnit
                            });
                    }
                }
            }

            // because of the value of treatment the products need to added to a list and reordered by date.
            this.products = new BindingList<IProduct>(this.products.OrderBy(item => item.PurchaseDate).ToList());

            // The manager must exist before RunWorkerCompleted sets numQty, because the resulting
            // change events call Qty_Validation, which uses it. Its unit is replaced there by
            // Reset.
            this.ProductManager = new ProductManager(this.products, ProductType.Medicine, this.numQty.Unit);
        }

        /// <summary>
        /// Runs on the UI thread. If the load failed, the error is reported and the form is left
        /// without bound rows or dose settings.
        /// </summary>
        private void loadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }

            // After date ordering, the first item is the earliest purchased batch. Its medicine
            // supplies the purchase unit.
            MedicineExtension us = (MedicineExtension)this.products.FirstOrDefault();

            Medicine medicine;
            
            if (us == null)
            {
                // When no batches exist, the medicine is looked up by name so the unit list can
                // still be filled.
                medicine = MedicineFactory.FirstName(this.sample.MedicineName);
            }
            else
            {
                medicine = us.Medicine;
            }

            // This is the unit stored on the sample treatment, tested against the purchase unit
            // below.
            int unit = this.sample.DoseUnit;

            // Only units compatible with the purchase unit are offered in the editor.
            this.numQty.UnitsList = Units.CompatibleTypes(medicine.PurchaseUnit).ToArray();
            // The stored dose unit is kept only if it converts to the purchase unit. Otherwise the
            // purchase unit is used.
            this.numQty.Unit      = Units.IsCompatible(unit, medicine.PurchaseUnit) ? unit : medicine.PurchaseUnit;
            this.numQty.Value     = this.sample.Dose;

            // Binding happens after numQty is set, so RefreshQty below checks the loaded dose
            // against the bound rows.
            this.gridBreakdown.DataSource = this.products;

            RefreshQty();

            // Focus goes to the dose editor once loading is done.
            this.ActiveControl = numQty;
            this.Status        = string.Empty;
        }

        /// <summary>
        /// Runs the full check, zero test included, when focus leaves the editor. e.Cancel is never
        /// set, so focus can still move after an error.
        /// </summary>
        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation(true);
        }

        #endregion //Events

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlStock;
        protected Infragistics.Win.Misc.UltraLabel lblCentre;
        protected Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraPanel pnlRight;
        protected ValraLin.Grid.PhsEditGrid gridBreakdown;
        private Infragistics.Win.Misc.UltraPanel pnlRightHeader;
        protected ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        protected Infragistics.Win.Misc.UltraLabel lblHeaderBottom;
        /// <summary>
        /// This tooltip manager is not used by the handlers here. The grid handlers use
        /// GridToolTipManager instead.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        /// <summary>
        /// Shared by grid_MouseEnterElement and grid_MouseLeaveElement for the Info and Used cell
        /// tooltips.
        /// </summary>
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager GridToolTipManager;
        private Infragistics.Win.Misc.UltraPanel pnlTreatment;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        /// <summary>
        /// The dose-per-animal editor. It carries both a value and a unit, and raises the events
        /// that drive revalidation.
        /// </summary>
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel lblMedicine;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Wired to loadWorker_DoWork and loadWorker_RunWorkerCompleted, and started from OnShown.
        /// </summary>
        private System.ComponentModel.BackgroundWorker loadWorker;
        private Infragistics.Win.Misc.UltraLabel lblTreatmentDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Shows the dose times the animal count, in the dose unit.
        /// </summary>
        private ValraLin.Controls.Labels.QtyLabel lblTotalQty;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAnimalCount;

        /// <summary>
        /// The components container owns both tooltip managers, so disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the treatment panel on the left and the stock grid panel on the right, and
        /// wires the grid, editor and worker events. The grid tooltip appears after 50 ms and stays
        /// for 20 s. The date label's design-time text is replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlStock = new Infragistics.Win.Misc.UltraPanel();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
            this.gridBreakdown = new ValraLin.Grid.PhsEditGrid();
            this.pnlRightHeader = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.lblHeaderBottom = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlTreatment = new Infragistics.Win.Misc.UltraPanel();
            this.lblAnimalCount = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblTotalQty = new ValraLin.Controls.Labels.QtyLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.lblTreatmentDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMedicine = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.loadWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.SuspendLayout();
            this.pnlStock.ClientArea.SuspendLayout();
            this.pnlStock.SuspendLayout();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBreakdown)).BeginInit();
            this.pnlRightHeader.ClientArea.SuspendLayout();
            this.pnlRightHeader.SuspendLayout();
            this.pnlTreatment.ClientArea.SuspendLayout();
            this.pnlTreatment.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 287);
            this.pnlButtons.Size = new System.Drawing.Size(704, 48);
            // 
            // pnlStock
            // 
            this.pnlStock.ClientArea.Controls.Add(this.lblCentre);
            this.pnlStock.ClientArea.Controls.Add(this.lblBottom);
            this.pnlStock.ClientArea.Controls.Add(this.pnlRight);
            this.pnlStock.Location = new System.Drawing.Point(344, 48);
            this.pnlStock.Name = "pnlStock";
            this.pnlStock.Size = new System.Drawing.Size(360, 241);
            this.pnlStock.TabIndex = 677;
            // 
            // lblCentre
            // 
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(0, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 240);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 695;
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 240);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(360, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 694;
            // 
            // pnlRight
            // 
            this.pnlRight.ClientArea.Controls.Add(this.gridBreakdown);
            this.pnlRight.ClientArea.Controls.Add(this.pnlRightHeader);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(0, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(360, 241);
            this.pnlRight.TabIndex = 696;
            // 
            // gridBreakdown
            // 
            this.gridBreakdown.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBreakdown.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBreakdown.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridBreakdown.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBreakdown.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridBreakdown.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBreakdown.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridBreakdown.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridBreakdown.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBreakdown.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridBreakdown.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridBreakdown.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridBreakdown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBreakdown.LayoutName = null;
            this.gridBreakdown.Location = new System.Drawing.Point(0, 24);
            this.gridBreakdown.Name = "gridBreakdown";
            this.gridBreakdown.PhsLayout = null;
            this.gridBreakdown.Size = new System.Drawing.Size(360, 217);
            this.gridBreakdown.StyleSetName = "PrintScreen";
            this.gridBreakdown.TabIndex = 663;
            this.gridBreakdown.Text = "grid1";
            this.gridBreakdown.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grid_AfterCellUpdate);
            this.gridBreakdown.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.gridBreakdown.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.gridBreakdown.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grid_CellChange);
            this.gridBreakdown.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.grid_MouseEnterElement);
            this.gridBreakdown.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.grid_MouseLeaveElement);
            // 
            // pnlRightHeader
            // 
            this.pnlRightHeader.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlRightHeader.ClientArea.Controls.Add(this.lblHeaderBottom);
            this.pnlRightHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRightHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlRightHeader.Name = "pnlRightHeader";
            this.pnlRightHeader.Size = new System.Drawing.Size(360, 24);
            this.pnlRightHeader.StyleSetName = "ListingHeader";
            this.pnlRightHeader.TabIndex = 684;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.BottomLine = false;
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(360, 23);
            this.dialogSectionHeader2.TabIndex = 672;
            this.dialogSectionHeader2.Title = "Available";
            // 
            // lblHeaderBottom
            // 
            this.lblHeaderBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblHeaderBottom.Location = new System.Drawing.Point(0, 23);
            this.lblHeaderBottom.Name = "lblHeaderBottom";
            this.lblHeaderBottom.Size = new System.Drawing.Size(360, 1);
            this.lblHeaderBottom.StyleSetName = "CustomControlDivider";
            this.lblHeaderBottom.TabIndex = 678;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // GridToolTipManager
            // 
            this.GridToolTipManager.AutoPopDelay = 20000;
            this.GridToolTipManager.ContainingControl = this;
            this.GridToolTipManager.InitialDelay = 50;
            // 
            // pnlTreatment
            // 
            this.pnlTreatment.ClientArea.Controls.Add(this.lblAnimalCount);
            this.pnlTreatment.ClientArea.Controls.Add(this.lblTotalQty);
            this.pnlTreatment.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlTreatment.ClientArea.Controls.Add(this.lblTreatmentDate);
            this.pnlTreatment.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlTreatment.ClientArea.Controls.Add(this.lblMedicine);
            this.pnlTreatment.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlTreatment.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlTreatment.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlTreatment.ClientArea.Controls.Add(this.lblQty);
            this.pnlTreatment.ClientArea.Controls.Add(this.numQty);
            this.pnlTreatment.Location = new System.Drawing.Point(0, 48);
            this.pnlTreatment.Name = "pnlTreatment";
            this.pnlTreatment.Size = new System.Drawing.Size(344, 240);
            this.pnlTreatment.TabIndex = 678;
            // 
            // lblAnimalCount
            // 
            this.lblAnimalCount.Location = new System.Drawing.Point(128, 104);
            this.lblAnimalCount.Name = "lblAnimalCount";
            this.lblAnimalCount.Size = new System.Drawing.Size(200, 23);
            this.lblAnimalCount.TabIndex = 663;
            // 
            // lblTotalQty
            // 
            this.lblTotalQty.BackColor = System.Drawing.Color.White;
            this.lblTotalQty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalQty.Location = new System.Drawing.Point(128, 128);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new System.Drawing.Size(200, 24);
            this.lblTotalQty.TabIndex = 662;
            this.lblTotalQty.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(344, 24);
            this.dialogSectionHeader3.TabIndex = 661;
            this.dialogSectionHeader3.Title = "Treatment details";
            // 
            // lblTreatmentDate
            // 
            this.lblTreatmentDate.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblTreatmentDate.Location = new System.Drawing.Point(128, 32);
            this.lblTreatmentDate.Name = "lblTreatmentDate";
            this.lblTreatmentDate.Size = new System.Drawing.Size(200, 23);
            this.lblTreatmentDate.StyleSetName = "DataDisplayLabel";
            this.lblTreatmentDate.TabIndex = 659;
            this.lblTreatmentDate.Text = "Medicine:";
            this.lblTreatmentDate.WrapText = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 659;
            this.ultraLabel2.Text = "Treatment Date:";
            // 
            // lblMedicine
            // 
            this.lblMedicine.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblMedicine.Location = new System.Drawing.Point(128, 56);
            this.lblMedicine.Name = "lblMedicine";
            this.lblMedicine.Size = new System.Drawing.Size(200, 23);
            this.lblMedicine.StyleSetName = "DataDisplayLabel";
            this.lblMedicine.TabIndex = 659;
            this.lblMedicine.Text = "Medicine:";
            this.lblMedicine.WrapText = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 128);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 659;
            this.ultraLabel5.Text = "Total Qty:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 659;
            this.ultraLabel3.Text = "Animals:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 659;
            this.ultraLabel1.Text = "Medicine Name:";
            // 
            // lblQty
            // 
            this.lblQty.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblQty.Location = new System.Drawing.Point(0, 80);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(120, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 659;
            this.lblQty.Text = "Dose per Animal:";
            // 
            // numQty
            // 
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 80);
            this.numQty.Name = "numQty";
            this.numQty.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 658;
            this.numQty.Unit = 0;
            this.numQty.UnitChanged += new System.EventHandler(this.numQty_UnitChanged);
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // loadWorker
            // 
            this.loadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.loadWorker_DoWork);
            this.loadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.loadWorker_RunWorkerCompleted);
            // 
            // frmEditDose
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 335);
            this.Controls.Add(this.pnlTreatment);
            this.Controls.Add(this.pnlStock);
            this.Name = "frmEditDose";
            this.Text = "Edit Dose";
            this.Controls.SetChildIndex(this.pnlStock, 0);
            this.Controls.SetChildIndex(this.pnlTreatment, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlStock.ClientArea.ResumeLayout(false);
            this.pnlStock.ResumeLayout(false);
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBreakdown)).EndInit();
            this.pnlRightHeader.ClientArea.ResumeLayout(false);
            this.pnlRightHeader.ResumeLayout(false);
            this.pnlTreatment.ClientArea.ResumeLayout(false);
            this.pnlTreatment.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
