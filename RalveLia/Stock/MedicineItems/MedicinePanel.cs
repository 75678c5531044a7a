/*
 * Edits one medicine line of a treatment: the user picks a medicine, and the panel shows its stock
 * batches in a grid where batches can be ticked for use. Choosing a medicine fills the shared
 * products list, which is both the grid's data source and the ProductManager's input. It also sets
 * default units, withdrawals, treatment type and reason from the most recent batch. Changes to the
 * dose, the unit or a Use tick re-run Qty_Validation, which resets ProductManager and draws dose ×
 * applications from the batches. The host calls RefreshConditions to supply the application count,
 * treatment date and milk flag, and calls Validation to collect every error before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Medical;
using RalveLia.Data.Medical.Enums;
using RalveLia.Data.Stock;
using RalveLia.Stock.Controls;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Veterinary;
using static ValraLin.Extensions;
using ValraLin.Images;
using ValraLin.Validation;
using Level = ValraLin.Data.Validation.Severity;
using SpeciesType = ValraLin.Data.Enums.Species;

namespace RalveLia.Stock.MedicineItems
{
    public partial class MedicinePanel : ValidatableUserControl
    {
        #region Private Objects

        /// <summary>
        /// Batches of the selected medicine, oldest purchase first. The grid binds to this list and
        /// ProductManager draws from it. It is only created outside design time, so it stays null
        /// in the designer.
        /// </summary>
        private readonly BindingList<IProduct> products;                             // Product data source
        private readonly int species;                                                // Treatment species
        /// <summary>
        /// Multiplier applied to the dose before stock is drawn; for example, a dose of 2.5 with 4
        /// applications requests 10. It starts at 1 and changes only through RefreshConditions.
        /// </summary>
        private int applications;                                                    // Number of applications required
        /// <summary>
        /// Batches whose Expiry is earlier than this date get the warning appearance in the grid
        /// and a validation warning.
        /// </summary>
        private DateTime treatmentDate;                                              // Treatment Date to check expiry
        /// <summary>
        /// Drives the milk withdrawal row's visibility, adds 24 to the height in RefreshSize, and
        /// is passed to the withdrawal warning check.
        /// </summary>
        private bool isMilk;                                                         // Show milk withdrawal

        /// <summary>
        /// VmdMedicine.Load runs only on first access, from CheckWithdrawalInstructions. The result
        /// is then reused for the life of the panel.
        /// </summary>
        private readonly Lazy<List<VmdMedicine>> vmdList =                           // Deferred list
            new Lazy<List<VmdMedicine>>(VmdMedicine.Load);
        #endregion

        /// <summary>
        /// Creates an instance of a medicine panel
        /// </summary>
        ///  <param name="treatmentSpecies">Treatment species</param>
        public MedicinePanel(int treatmentSpecies)
        {
            // Runs first so every control exists before the fields and controls below are set.
            InitializeComponent();

            applications = 1;
            treatmentDate = Constants.BLANK_DATE;
            isMilk = false;
            species = treatmentSpecies;

            // In the designer the panel stops here, so no data list, images or dropdown contents
            // are created.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            products = new BindingList<IProduct>();

            // Without organic status, the organic header and editors are hidden. The standard
            // withdrawal editors are then widened to 200, the same width as the other inputs.
            if (!Globals.BusinessDetails.IsOrganic)
            {
                pnlOrganicHeader.Visible = false;
                numOrganicMeatWithdrawal.Visible = false;
                numOrganicMilkWithdrawal.Visible = false;
                numMeatWithdrawal.Width = 200;
                numMilkWithdrawal.Width = 200;
            }

            btnUseAll.LoadImages(RalveLia.Common.Images.Size16x16.Normal.MagicWand,
                RalveLia.Common.Images.Size16x16.Hot.MagicWand);
            picMedicineName.Image = ValraLin.Images.Size16x16.Normal.Warning;

            // Until a medicine is chosen only this single unit is offered. ddMedicine_ValueChanged
            // replaces the list with units compatible with the chosen medicine.
            numQty.UnitsList = new[] { 200 };
            numQty.Unit = 200;

            // Set the standard treatment types
            ddTreatmentType.Populate(RalveLia.Data.Medical.Enums.TreatmentType.ValuePairs(false, false, false));

            // ProductManager shares the products list, so batches added or ticked later are
            // visible to it without copying. The species switch sets the Operation value that
            // ddMedicine_ValueChanged later reads to choose withdrawal fields. It also decides
            // which reason row is shown: cattle use the mandatory fixed-list reason, and every
            // other species uses the free-text row relabelled as the main reason.
            ProductManager = new ProductManager(products, 3, numQty.Unit);
            switch (treatmentSpecies)
            {
                case SpeciesType.Cattle:
                    ProductManager.Operation = 1;
                    lblReason.StyleSetName = "MandatoryLabel";
                    pnlReason.Visible = true;
                    pnlReasonOther.Visible = false;
                    ddReason.Populate(RalveLia.Data.Cattle.Enums.TreatmentReason.ValuePairs());
                    break;
                case SpeciesType.Sheep:
                    ProductManager.Operation = 2;
                    lblOtherReason.Text = "Treatment Reason:";
                    pnlReason.Visible = false;
                    pnlReasonOther.Visible = true;
                    break;
                default:
                    ProductManager.Operation = 3;
                    lblOtherReason.Text = "Treatment Reason:";
                    pnlReason.Visible = false;
                    pnlReasonOther.Visible = true;
                    break;
            }

            // Shown as grey hint text in the discard box. DiscardReason returns it when the box is
            // left blank.
            txtDiscardReason.NullText = Settings.Medical.DisposalMethod;

            // Sets the starting height before any medicine is chosen.
            RefreshSize();
        }

        #region Public Events

        /// <summary>
        /// Raised with the chosen stock name when a medicine is selected. If a handler returns
        /// true, the choice is rejected with a message and the dropdown is cleared.
        /// </summary>
        public event DuplicateCheckEventHandler DuplicateCheck;

        #endregion

        #region Medicine Properties...

        /// <summary>
        /// Returns or sets the medicine name
        /// </summary>
        public string StockName
        {
            // Returns an empty string rather than the dropdown's name when nothing is selected.
            get => ddMedicine.Empty ? string.Empty : ddMedicine.StockName;
            set
            {
                // If the dropdown does not keep the exact name assigned, the requested name is
                // shown as a tooltip on the warning icon beside it. Otherwise the icon and tooltip
                // are cleared.
                ddMedicine.StockName = value;
                if (ddMedicine.StockName != value)
                {
                    ToolTipManager.SetUltraToolTip(picMedicineName, new UltraToolTipInfo { ToolTipText = value });
                    picMedicineName.Visible = true;
                }
                else
                {
                    ToolTipManager.SetUltraToolTip(picMedicineName, null);
                    picMedicineName.Visible = false;
                }
            }
        }
        

        /// <summary>
        /// Returns or sets the dose of the medicine
        /// </summary>
        public decimal Dose
        {
            get => numQty.Value;
            set => numQty.Value = value;
        }

        /// <summary>
        /// Returns or sets the medicine dose unit
        /// </summary>
        public int DoseUnit
        {
            get => numQty.Unit;
            set => numQty.Unit = value;
        }

        /// <summary>
        /// Returns or sets the treatment type
        /// </summary>
        public int TreatmentType
        {
            // Supplements always report the Supplement type whatever the dropdown holds, because
            // their treatment type row is hidden.
            get => IsSupplement ? RalveLia.Data.Medical.Enums.TreatmentType.Supplement : ddTreatmentType.Value;
            set => ddTreatmentType.Value = value;
        }

        /// <summary>
        /// Returns or sets the treatment reason text
        /// </summary>
        public string TreatmentReason
        {
            // For cattle, a non-zero fixed reason gives that item's text. Cattle with reason 0,
            // and all other species, give the free-text reason. The setter only ever writes the
            // free-text box.
            get => (species == SpeciesType.Cattle) && (ddReason.Value != 0)
                ? ddReason.Text
                : ddReasonOther.Text;
            set => (ddReasonOther).Text = value;
        }

        /// <summary>
        /// Returns or sets the treatment reason
        /// </summary>
        public int TreatmentReasonId
        {
            // The raw fixed-list value. The list is only populated for cattle.
            get => ddReason.Value;
            set => ddReason.Value = value;
        }

        /// <summary>
        /// Returns or sets the meat withdrawal
        /// </summary>
        public int MeatWithdrawalDays
        {
            // The designer starts every withdrawal editor at -1. The milk editors show "hrs", and
            // the grid tooltip reports milk withdrawal in hours.
            get => numMeatWithdrawal.Withdrawal;
            set => numMeatWithdrawal.Withdrawal = value;
        }

        /// <summary>
        /// Returns or sets the milk withdrawal
        /// </summary>
        public int MilkWithdrawalDays
        {
            get => numMilkWithdrawal.Withdrawal;
            set => numMilkWithdrawal.Withdrawal = value;
        }

        /// <summary>
        /// Returns or sets the meat withdrawal
        /// </summary>
        public int OrganicMeatWithdrawalDays
        {
            get => numOrganicMeatWithdrawal.Withdrawal;
            set => numOrganicMeatWithdrawal.Withdrawal = value;
        }

        /// <summary>
        /// Returns or sets the milk withdrawal
        /// </summary>
        public int OrganicMilkWithdrawalDays
        {
            get => numOrganicMilkWithdrawal.Withdrawal;
            set => numOrganicMilkWithdrawal.Withdrawal = value;
        }

        /// <summary>
        /// Returns true if the medicine is a supplement
        /// </summary>
        public bool IsSupplement
        {
            get
            {
                // Uses the oldest loaded batch when there is one; otherwise it looks the medicine
                // up by name. A lookup that finds nothing counts as not a supplement.
                Medicine medicine = products.Any() ? ((MedicineExtension)products.First()).Medicine :
                    MedicineFactory.FirstName(ddMedicine.StockName);
                return (medicine == null) ? false : medicine.IsSupplement;
            }
        }

        /// <summary>
        /// Returns true if the Discard checker is checked
        /// </summary>
        public bool DiscardRemainder => chkDiscard.Checked;

        /// <summary>
        /// Returns the discard reason
        /// </summary>
        public string DiscardReason
        {
            get
            {
                // Empty unless the discard box is ticked. When ticked with a blank text box, the
                // settings default shown as hint text is returned.
                return chkDiscard.Checked
                    ? (txtDiscardReason.Empty() ? txtDiscardReason.NullText : txtDiscardReason.Text)
                    : string.Empty;
            }
        }

        /// <summary>
        /// Returns the medicine stock manager
        /// </summary>
        public ProductManager ProductManager { get; }

        #endregion

        /// <summary>
        /// Removes unwanted products
        /// </summary>
        /// <param name="batchNumber">Batch number to use</param>
        public void OnlyBatchNumber(string batchNumber)
        {
            // Returns early when the list is null in the designer or holds no batches. Otherwise
            // only batches whose trimmed number matches case-insensitively stay ticked; for
            // example "ab12 " matches "AB12". This does not itself call RefreshQty or
            // CheckWithdrawalInstructions.
            if ((products == null) || !products.Any()) return;

            foreach (IProduct product in this.products)
                product.Use = product.BatchNumber.Trim().Equals(batchNumber.Trim(),
                    StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Get the user interface validation list
        /// </summary>
        /// <returns>Validation list items</returns>
        public List<ValidationItem> Validation()
        {
            // Clears all errors first so each run starts fresh. ValidationList then collects the
            // results of every check in turn. Only this path passes true to flag a zero dose.
            ClearErrors();

            Medicine_Validation();
            TreatmentType_Validation();
            Reason_Validation();
            OtherReason_Validation();
            Qty_Validation(true);

            return ValidationList;
        }

        #region Public Methods...

        /// <summary>
        /// Change the conditions before use.
        /// Applications is the number of animals that will treated;
        /// Date is the treatment date
        /// </summary>
        /// <param name="applicationsRequired">Number of applications required</param>
        /// <param name="dateTreatment">Treatment date</param>
        /// <param name="milk">Show milk withdrawal</param>
        public void RefreshConditions(int applicationsRequired, DateTime dateTreatment, bool milk)
        {
            // The new values are stored before the grid reloads. InitializeRow then compares
            // expiry with the new date, and RefreshQty draws stock using the new application
            // count.
            applications = applicationsRequired;
            treatmentDate = dateTreatment;

            // Stores the flag and shows or hides the milk row in one step.
            pnlMilkWithdrawal.Visible = isMilk = milk;

            gridBreakdown.Rows.Refresh(RefreshRow.ReloadData);
            RefreshSize();
            RefreshQty();
            CheckWithdrawalInstructions();
        }

        /// <summary>
        /// Refresh the size
        /// </summary>
        public void RefreshSize()
        {
            // Starts from 160 and adds a row for each optional section. For example, a non-organic
            // cattle medicine that is not a supplement, with milk shown and a fixed reason chosen,
            // gives 160 + 24 + 24 = 208.
            int height = 160;
            if (!IsSupplement) height += 24;
            if (Globals.BusinessDetails.IsOrganic) height += 16;
            if (isMilk) height += 24;
            if ((species == SpeciesType.Cattle) && (ddReason.Value == 0)) height += 24;

            Height = height;
        }

        /// <summary>
        /// Adds a Product in stock not currently on this treatment
        /// </summary>
        /// <param name="medicine">Product to add</param>
        public void AddStock(Medicine medicine)
        {
            // The medicine always goes into the dropdown, but joins the grid's batches only when
            // its name matches the current selection. Quantity and withdrawal warnings are then
            // rechecked.
            ddMedicine.AddStock(medicine);
            if (medicine.ProductName == ddMedicine.StockName)
                products.Add(new MedicineExtension(medicine));

            RefreshQty();
            CheckWithdrawalInstructions();
        }

        /// <summary>
        /// Does this treatment have mixed batch numbers
        /// </summary>
        /// <param name="batchNumbers">The list of batch numbers</param>
        /// <returns>Retruns true if the treatment contains mixed batch numbers</returns>
        public bool MixedBatchNumber(out string batchNumbers)
        {
            // Draws the same quantity as Qty_Validation, dose × applications, from a fresh reset.
            // With no batch used, it returns false and an empty string.
            ProductManager.Reset(numQty.Unit);
            ProductManager.Use(numQty.Value * applications);

            if (!ProductManager.ProductsUsed.Any())
            {
                batchNumbers = string.Empty;
                return false;
            }

            // Distinct batch numbers of the used batches, joined with ", ". Batches A, A and B
            // give "A, B" and a result of true.
            List<string> items = ProductManager.ProductsUsed.Select(item => item.BatchNumber).Distinct().ToList();
            batchNumbers = string.Join(@", ", items);

            return items.Count > 1;
        }

        /// <summary>
        /// Refresh the quantity
        /// </summary>
        public void RefreshQty()
        {
            // Passes false so an empty dose while typing is not flagged. The grid refresh repaints
            // the Remaining column's progress cells.
            Qty_Validation(false);
            gridBreakdown.Refresh();
        }

        private void CheckWithdrawalInstructions()
        {
            // Case-insensitive match on the selected name. Find gives null when there is no entry.
            var vmd = vmdList.Value.Find(item => item.Name.Equals(ddMedicine.StockName, 
                StringComparison.OrdinalIgnoreCase));

            // Only ticked batches are passed, as Medicine objects, together with the entered
            // standard withdrawal values.
            pnlWithdrawalWarning.PerformCheck(species, vmd, products.Where(item => item.Use).Select(
                    item => (Medicine) item.ProductInstance).ToList(),
                isMilk, numMeatWithdrawal.AsInteger, numMilkWithdrawal.AsInteger);
        }
        #endregion

        #region Grid Events...

        // The grid's InitializeLayout event
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Sets the single band's column order, widths, captions and read-only columns. Use is
            // the only column left editable.
            UltraGridBand band = e.Layout.Bands[0];

            band.AddColumnInfo();

            band.ColumnsShowInOrder("Use", "PurchaseDate", "BatchNumber", "Product", "Info");

            band.Columns["Use"].StaticWidth(30);
            band.Columns["PurchaseDate"].StaticWidth(80);
            band.Columns["BatchNumber"].Width = 135;
            band.Columns["Product"].StaticWidth(110);
            band.Columns["Product"].EditorComponent = StockCellProgress.CreateEditor();

            band.Columns["Use"].Header.Caption = "Use";
            band.Columns["PurchaseDate"].Header.Caption = "Purchased";
            band.Columns["BatchNumber"].Header.Caption = "Batch No";
            band.Columns["Product"].Header.Caption = "Remaining";

            band.Columns["Use"].CellAppearance.BackColor = Color.PaleGreen;
            band.ViewOnly("PurchaseDate", "BatchNumber", "Qty", "Product");

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Unhooks itself so the layout is built once. Later DataSource assignments, made on
            // each medicine choice, keep it.
            gridBreakdown.InitializeLayout -= grid_InitializeLayout;

        }

        // The grid's InitializeRow event
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs when rows are created and again on the reload in RefreshConditions, so the
            // highlight follows the current treatment date.
            if (((IProduct)e.Row.ListObject).Expiry < treatmentDate) 
                e.Row.Cells["Info"].Appearance = WarningAppearance;
        }

        // The grid's CellChange event
        private void grid_CellChange(object sender, CellEventArgs e)
        {
            // A Use checkbox click commits the row at once, so the product's Use value changes and
            // AfterCellUpdate runs immediately.
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
                gridBreakdown.PerformAction(UltraGridAction.CommitRow);
        }

        // The grid's AfterCellUpdate event
        private void grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only a change to the Use column alters the stock drawn and the withdrawal check.
            if (e.Cell.Column.Key != "Use")
                return;
            
            RefreshQty();
            CheckWithdrawalInstructions();
        }

        /// The grid's MouseEnterElement event
        /// Display detail on the Infobox
        private void grid_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // Checked the element is a cell
            if (!(e.Element is CellUIElement)) return;

            // Checked we are in an Info Cell
            var cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            // A null cell makes the key null, so non-cell contexts also return here.
            if (cell?.Column.Key != "Info") return;

            // Get the details
            var product = cell.Row.ListObject as IProduct;

            // Build the text
            if (product != null)
            {
                // Builds lines such as "Purchased Qty - 1,250.00" followed by the unit. Expiry
                // shows N/A for the blank future date. Withdrawal lines appear only for cattle and
                // sheep, and only when the value is zero or more, so -1 is left out.
                StringBuilder text = new StringBuilder();
                text.Append(@"Purchased Qty - ")
                    .Append(product.PurchaseQty.ToString("#,##0.00"))
                    .AppendLine(Units.ToString(product.PurchaseUnit));
                text.Append(@"Expiry Date - ")
                    .AppendLine(product.Expiry == Constants.BLANK_FUTURE_DATE
                        ? @"N/A"
                        : product.Expiry.ToShortDateString());

                if (species == SpeciesType.Cattle)
                {
                    Medicine medicine = (Medicine)product.ProductInstance;
                    if (medicine.WithdrawalCattleMeat >= 0)
                        text.Append(@"Meat Withdrawal - ").Append(medicine.WithdrawalCattleMeat).AppendLine(@" days");
                    if (medicine.WithdrawalCattleMilk >= 0)
                        text.Append(@"Milk Withdrawal - ").Append(medicine.WithdrawalCattleMilk).AppendLine(@" hours");
                }
                else if (species == SpeciesType.Sheep)
                {
                    Medicine medicine = (Medicine)product.ProductInstance;
                    if (medicine.WithdrawalSheepMeat >= 0)
                        text.Append(@"Meat Withdrawal - ").Append(medicine.WithdrawalSheepMeat).AppendLine(@" days");
                    if (medicine.WithdrawalSheepMilk >= 0)
                        text.Append(@"Milk Withdrawal - ").Append(medicine.WithdrawalSheepMilk).AppendLine(@" hours");
                }

                // Set display details
                var info = GridToolTipManager.GetUltraToolTip(gridBreakdown);
                // TrimEnd drops the newline left by the last AppendLine.
                info.ToolTipText = text.ToString().TrimEnd();
                info.ToolTipImage = ToolTipImage.Info;
                info.ToolTipTitle = " " + product.ProductName + @" - " + product.BatchNumber;
                GridToolTipManager.SetUltraToolTip(gridBreakdown, info);
            }

            // Show the tool tip
            GridToolTipManager.ShowToolTip(gridBreakdown);
        }

        // The grid's MouseLeaveElement event
        // Clear display detail from the Infobox
        private void grid_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // Removing the tooltip stops it showing once the pointer leaves the cell.
            GridToolTipManager.SetUltraToolTip(gridBreakdown, null);
        }
        #endregion

        #region Form Events...

        // Auto use button click
        private void btnUseAll_Click(object sender, EventArgs e)
        {
            // We need to calc here as we are using a virtual binding list
            numQty.Value = Math.Round(products.Where(item => item.Use).Sum(item =>
                item.PurchaseUnit.Convert(item.Qty, numQty.Unit) / applications), 2, MidpointRounding.AwayFromZero);
            // The dose set above is all ticked stock, converted to the dose unit and divided by
            // applications, rounded to 2 places. For example, 100 and 50 ticked with 4
            // applications gives 37.5. Ticking discard then shows the reason box.
            chkDiscard.Checked = true;
        }

        // Close button click
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the control removes the panel from its parent.
            Dispose();
        }

        // Product dropdown selection changed
        private void ddMedicine_ValueChanged(object sender, EventArgs e)
        {
            // Any new choice hides the name-mismatch icon set by the StockName setter.
            picMedicineName.Visible = false;

            // With no medicine, the prompt label replaces the grid and the warning panel is
            // hidden.
            if (ddMedicine.Empty)
            {
                lblSelectProduct.Visible = true;
                gridBreakdown.Visible = false;
                pnlWithdrawalWarning.Visible = false;
            }
            else if ((DuplicateCheck != null) && (DuplicateCheck(this, ddMedicine.StockName)))
            {
                // Closes the open list before the message box. The name is then cleared.
                ddMedicine.CloseUp();
                CyvirenMessageDialog.Show("Select Medicine", ddMedicine.StockName + @" already selected",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                ddMedicine.StockName = string.Empty;
            }
            else
            {
                // Batches are loaded oldest purchase first, so Last is the newest and First the
                // oldest, which IsSupplement reads.
                products.Clear();

                foreach (Medicine medicine in MedicineFactory.LoadName(ddMedicine.StockName).OrderBy(item =>
                    item.PurchaseDate))
                {
                    products.Add(new MedicineExtension(medicine));
                }

                // With no batches in stock, the newest record by name is used instead.
                Medicine latest = products.Any() ? ((MedicineExtension)products.Last()).Medicine :
                    MedicineFactory.LastName(ddMedicine.StockName);

                // Keeps the current unit when it is compatible with the newest batch's purchase
                // unit. Otherwise the dose switches to that purchase unit.
                int defaultUnit = numQty.Unit;
                numQty.UnitsList = latest.PurchaseUnit.CompatibleTypes().ToArray();
                numQty.Unit = defaultUnit.IsCompatible(latest.PurchaseUnit)
                    ? defaultUnit
                    : latest.PurchaseUnit;

                int meat;
                int milk;
                int organicMeat;
                int organicMilk;

                // Operation 1 was set for cattle and 2 for sheep. Any other species reads the
                // other-species meat fields and has no milk withdrawal.
                switch (ProductManager.Operation)
                {
                    case 1:
                        meat = latest.WithdrawalCattleMeat;
                        milk = latest.WithdrawalCattleMilk;
                        organicMeat = latest.WithdrawalCattleOrganicMeat;
                        organicMilk = latest.WithdrawalCattleOrganicMilk;
                        break;
                    case 2:
                        meat = latest.WithdrawalSheepMeat;
                        milk = latest.WithdrawalSheepMilk;
                        organicMeat = latest.WithdrawalSheepOrganicMeat;
                        organicMilk = latest.WithdrawalSheepOrganicMilk;
                        break;
                    default:
                        meat = latest.WithdrawalOtherMeat;
                        milk = -1;
                        organicMeat = latest.WithdrawalOtherOrganicMeat;
                        organicMilk = -1;
                        break;
                }

                // -1 means no withdrawal, so each editor is cleared rather than showing -1.
                if (meat == -1)
                    numMeatWithdrawal.Clear();
                else
                    numMeatWithdrawal.Value = meat;

                if (milk == -1)
                    numMilkWithdrawal.Clear();
                else
                    numMilkWithdrawal.Value = milk;

                if (organicMeat == -1)
                    numOrganicMeatWithdrawal.Clear();
                else
                    numOrganicMeatWithdrawal.Value = organicMeat;

                if (organicMilk == -1)
                    numOrganicMilkWithdrawal.Clear();
                else
                    numOrganicMilkWithdrawal.Value = organicMilk;

                // A supplement hides the treatment type row. TreatmentType_Validation then skips
                // it, and RefreshSize drops that row's height.
                pnlTreatmentType.Visible = !latest.IsSupplement;
                // Treatment type and reason default to the newest batch's values.
                ddTreatmentType.Value = latest.TreatmentType;
                ddReasonOther.Text = latest.UsageReason;

                // The grid is rebound each time. Its layout was already built on the first
                // binding.
                gridBreakdown.DataSource = products;
                RefreshQty();

                lblSelectProduct.Visible = false;
                gridBreakdown.Visible = true;
            }

            // Runs after all three branches, so the size and warning follow every change,
            // including clearing.
            RefreshSize();
            CheckWithdrawalInstructions();
        }

        // Treatment reason select value changed
        private void ddReason_ValueChanged(object sender, EventArgs e)
        {
            // For cattle, the free-text row appears only when the fixed reason is 0. RefreshSize
            // adds its 24 in the same case.
            pnlReasonOther.Visible = (species == SpeciesType.Cattle) && (ddReason.Value == 0);
            RefreshSize();
        }

        // The Discard checkbox has been checked or clear
        private void chkDiscard_CheckedChanged(object sender, EventArgs e)
        {
            // The reason box is only visible while the discard box is ticked.
            txtDiscardReason.Visible = chkDiscard.Checked;
        }

        // The meat withdrawal has changed
        private void numMeatWithdrawal_ValueChanged(object sender, EventArgs e)
        {
            // Only the standard meat and milk editors trigger the warning check. The organic
            // editors have no handler.
            CheckWithdrawalInstructions();
        }

        // The milk withdrawal has changed
        private void numMilkWithdrawal_ValueChanged(object sender, EventArgs e)
        {
            CheckWithdrawalInstructions();
        }

        // The quantity has been changed
        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            // Each dose edit redraws stock and revalidates without the zero check.
            RefreshQty();
        }

        // The quantity unit has been changed
        private void numQty_UnitChanged(object sender, EventArgs e)
        {
            // Stock is redrawn in the new unit, which can raise incompatible-unit errors.
            RefreshQty();
        }
        #endregion

        #region Validation...

        // The dropdown validating event
        private void ddMedicine_Validating(object sender, CancelEventArgs e)
        {
            // The Validating handlers re-run a single check when focus leaves. None of them
            // cancels the focus change.
            Medicine_Validation();
        }

        // The dropdown validating event
        private void ddTreatmentType_Validating(object sender, CancelEventArgs e)
        {
            TreatmentType_Validation();
        }

        // The dropdown validating event
        private void ddReason_Validating(object sender, CancelEventArgs e)
        {
            Reason_Validation();
        }

        // The dropdown validating event
        private void ddOtherReason_Validating(object sender, CancelEventArgs e)
        {
            OtherReason_Validation();
        }

        // Medicine name MUST be entered
        private void Medicine_Validation()
        {
            // Each check clears only its own control's error first, so repeated runs do not stack
            // messages.
            ClearError(ddMedicine);
            if (ddMedicine.Empty)
                AddError(ValidationMessage.MissingSelect("Medicine", Level.Error), ddMedicine,
                    lblProductName);
        }

        // Treatment type MUST be entered
        private void TreatmentType_Validation()
        {
            ClearError(ddTreatmentType);
            // Supplements are exempt because their treatment type row is hidden.
            if (!IsSupplement && ddTreatmentType.Empty)
                AddError(ValidationMessage.MissingSelect("Treatment type", Level.Error), ddTreatmentType, 
                    lblTreatmentType);
        }

        // Treatment reason MUST be entered for cattle
        private void Reason_Validation()
        {
            ClearError(ddReason);
            // Only cattle must choose a fixed reason.
            if (species == SpeciesType.Cattle && ddReason.Empty)
                AddError(ValidationMessage.MissingSelect("Treatment reason", Level.Error), ddReason,
                    lblReason);
        }

        // Treatment reason MUST be entered for cattle if No reason used
        private void OtherReason_Validation()
        {
            ClearError(ddReasonOther);

            // Cattle with a fixed reason chosen need no free text. Cattle with reason 0 get an
            // "Other reason" warning; other species get a "Treatment reason" warning. Both are
            // warnings, not errors.
            if ((species == SpeciesType.Cattle) && (ddReason.Value != 0))
                return;

            if ((species == SpeciesType.Cattle) && ddReasonOther.Empty())
                AddError(ValidationMessage.MissingEnter("Other reason", Level.Warning),
                    ddReasonOther, lblOtherReason);
            else if (ddReasonOther.Empty())
                AddError(ValidationMessage.MissingEnter("Treatment reason", Level.Warning),
                    ddReasonOther, lblOtherReason);
        }

        // Qty has to be positive
        private void Qty_Validation(bool zeroCheck)
        {
            // Checks nothing when no medicine is chosen. For example, a dose of 5 with 10
            // applications asks ProductManager for 50 in the dose unit.
            ClearError(numQty);
            if (ddMedicine.Empty)
                return;

            if (zeroCheck && numQty.Value == decimal.Zero)
                AddError(ValidationMessage.MissingEnter("Dose", Level.Error), numQty, lblQty);

            ProductManager.Reset(numQty.Unit);
            // When stock runs short, the batch checks below are skipped.
            if (!ProductManager.Use(numQty.Value * applications))
            {
                AddError(new ValidationItem("Insufficent quanity of " + ddMedicine.StockName + 
                    " available", Level.Error), numQty, lblQty);
                return;
            }

            // Unit and expiry problems are reported per used batch, without a control to
            // highlight. An incompatible unit is an error; expiry before treatment is a warning.
            foreach (IProduct product in ProductManager.ProductsUsed)
            {
                if (!product.PurchaseUnit.IsCompatible(numQty.Unit))
                    AddError(new ValidationItem("Batch number " + product.BatchNumber + 
                        " has incompatible units", Level.Error));

                if (product.Expiry < treatmentDate)
                    AddError(new ValidationItem("Batch number " + product.BatchNumber + 
                        " expired before treatment", Level.Warning));
            }
        }
        #endregion

        #region Navigation...

        // Any key released
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Every editor's key release goes to the base class's NavigateControl.
            NavigateControl(sender, e);
        }
        #endregion

    }
}
