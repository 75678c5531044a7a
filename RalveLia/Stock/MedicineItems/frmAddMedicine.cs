/*
 * Records the purchase of a licensed veterinary medicine as a stock item. Every constructor runs
 * InitializeComponent and Preparation for the defaults, then may prefill from a stock medicine, a
 * product record or a portal checker. Picking a product goes through LoadVmdMedicine, which sets
 * the shared vmdMedicine field, fills withdrawals and calls DisplayAntibiotics to narrow the
 * quantity units; unit changes then flow into the usage-unit drop-down through numQty_UnitChanged.
 * Only the basic details page is checked, and its check that a product is set is what lets the
 * summary page and Save read vmdMedicine. Save turns the editors into a Medicine plus one
 * Antibiotic row per product antibiotic, all committed together.
 */
namespace RalveLia.Stock.MedicineItems
{
    #region Using Directives

    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Data;
    using Data.Db;
    using Data.Medical;
    using Data.Portal;
    using Data.Stock;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using ValraLin;
    using ValraLin.Forms;
    using ValraLin.Forms.Wizard;
    using ValraLin.Validation;
    using Farm = RalveLia.Data.Db.Farm;
    using Enums = RalveLia.Data.Medical.Enums;

    #endregion

    /// <summary>
    /// Wizard that records a purchase of a licensed medicine. It has basic details, withdrawals,
    /// notes and summary pages, and Save writes the stock item and its antibiotics in one
    /// transaction.
    /// </summary>
    public class frmAddMedicine : WizardForm
    {
        /// <summary>
        /// Null until a product is loaded. Save and the summary page both need it set.
        /// </summary>
        private ValraLin.Data.Veterinary.VmdMedicine vmdMedicine;
        /// <summary>
        /// True when the business is organic. Preparation sets it in the same assignment that shows
        /// or hides the organic withdrawals panel, so the two always agree.
        /// </summary>
        private bool isOrganic;

        #region Constructors

        /// <summary>
        /// Opens with only the defaults from Preparation and no product chosen, so basic details
        /// validation fails until one is picked through the find dialog.
        /// </summary>
        public frmAddMedicine()
        {
            // Designer controls must exist before Preparation sets their properties, so this call
            // has to come first in every constructor.
            this.InitializeComponent();
            this.Preparation();
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Prefills the form from an existing stock medicine. A null medicine leaves the plain
        /// defaults.
        /// </summary>
        public frmAddMedicine(Medicine medicine)
        {
            this.InitializeComponent();
            this.Preparation();

            if (medicine == null)
                return;

            // Rebuilds the usage choices for the stored purchase unit, so the later usage-unit
            // assignment can find a matching entry.
            this.ddUsageUnit.Populate(ValraLin.Data.Units.CompatibleValuePairs(medicine.PurchaseUnit));
            // Replaces the default supplier that Preparation took from settings.
            this.ddSupplier.ContactId = medicine.Supplier;

            // Only the unit is carried over. The quantity is not copied, so a new purchase amount
            // must be entered.
            this.numQty.Unit = medicine.PurchaseUnit;

            // The treatment type and usage reason are copied as stored, replacing the blank
            // defaults.
            this.ddTreatmentType.Value = medicine.TreatmentType;
            this.ddUsageReason.Text = medicine.UsageReason;

            // Only a differing usage unit is set here. Save stores an empty usage drop-down as the
            // purchase unit, so equal units still round-trip.
            if (medicine.UsageUnit != medicine.PurchaseUnit)
                this.ddUsageUnit.Value = medicine.UsageUnit;

            // This name match is exact and case-sensitive. The checker constructor's match ignores
            // case.
            var existingMedicine = ValraLin.Data.Veterinary.VmdMedicine.Load().Find(item => item.Name == medicine.ProductName);
            // Runs before the stored withdrawals below are copied, so the medicine's own saved
            // withdrawal values override the product's figures. The warning icons stay as
            // LoadVmdMedicine left them. Passing false means no warning dialog opens while the
            // form is prefilled.
            if (existingMedicine != null)
                this.LoadVmdMedicine(existingMedicine, false);

            this.numWithdrawalCattleMeat.Withdrawal = medicine.WithdrawalCattleMeat;
            this.numWithdrawalCattleMilk.Withdrawal = medicine.WithdrawalCattleMilk;
            this.numWithdrawalSheepMeat.Withdrawal = medicine.WithdrawalSheepMeat;
            this.numWithdrawalSheepMilk.Withdrawal = medicine.WithdrawalSheepMilk;
            this.numWithdrawalOtherMeat.Withdrawal = medicine.WithdrawalOtherMeat;

            // The organic values are copied whether or not the business is organic. Save writes -1
            // in their place when isOrganic is false.
            this.numWithdrawalCattleOrganicMeat.Withdrawal = medicine.WithdrawalCattleOrganicMeat;
            this.numWithdrawalCattleOrganicMilk.Withdrawal = medicine.WithdrawalCattleOrganicMilk;
            this.numWithdrawalSheepOrganicMeat.Withdrawal = medicine.WithdrawalSheepOrganicMeat;
            this.numWithdrawalSheepOrganicMilk.Withdrawal = medicine.WithdrawalSheepOrganicMilk;
            this.numWithdrawalOtherOrganicMeat.Withdrawal = medicine.WithdrawalOtherOrganicMeat;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Selects the given product directly. No warning dialog opens, and the withdrawals come
        /// only from the product's figures.
        /// </summary>
        public frmAddMedicine(ValraLin.Data.Veterinary.VmdMedicine medicine)
        {
            this.InitializeComponent();
            this.Preparation();

            // A null product returns with the defaults, leaving no product selected.
            if (medicine == null)
                return;

            this.LoadVmdMedicine(medicine, false);

        }

        #endregion

        #region Constructors

        /// <summary>
        /// Prefills the form from a portal checker's batch, dose unit, quantity, expiry, supplier
        /// and medicine name.
        /// </summary>
        public frmAddMedicine(PortalMedicineChecker checker)
        {
            this.InitializeComponent();
            this.Preparation();

            // The batch number is copied straight from the checker, with no empty check here.
            // BatchNumber_Validation reports it later if it is blank.
            this.txtBatchNumber.Text = checker.BatchNumber;

            // A value of -1 from the checker is skipped, so the defaults from Preparation stay in
            // place.
            if (checker.DoseUnit != -1)
            {
                this.ddUsageUnit.Populate(ValraLin.Data.Units.CompatibleValuePairs(checker.DoseUnit));
                this.numQty.Unit = checker.DoseUnit;
            }

            // The quantity is copied even when the dose unit was -1, so it is then read against
            // the default unit set in Preparation.
            this.numQty.Value = checker.PurchaseQty;

            // BLANK_FUTURE_DATE means no expiry, so the editor stays cleared and Expiry_Validation
            // will ask for one. Save writes the same constant when expiry is empty.
            if (checker.ExpiryDate != ValraLin.Data.Constants.BLANK_FUTURE_DATE)
                this.dtpExpiry.Value = checker.ExpiryDate;

            // A supplier of -1 keeps the supplier default from settings.
            if (checker.Supplier != -1)
                this.ddSupplier.ContactId = checker.Supplier;

            // Find returns the first product whose name matches. With no match the form opens with
            // no product selected.
            var existingMedicine = ValraLin.Data.Veterinary.VmdMedicine.Load().Find(item => item.Name.Equals(checker.MedicineName, StringComparison.OrdinalIgnoreCase));

            if (existingMedicine != null)
                this.LoadVmdMedicine(existingMedicine, false);

        }

        #endregion

        #region Properties

        /// <summary>
        /// Set by Save to the medicine it wrote.
        /// </summary>
        public Medicine Medicine { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Setup shared by every constructor. It sets the header, scan button, warning icons,
        /// drop-down contents, default dates and units, supplier and wizard pages. Constructors
        /// overwrite these defaults afterwards.
        /// </summary>
        private void Preparation()
        {
            this.SetHeader("Purchase Medicine");
            this.btnScan.LoadImages(Common.Images.Size20x20.Normal.DataMatrix, Common.Images.Size20x20.Hot.DataMatrix);

            // Only these four withdrawals have warning icons, and Other Meat has none. The icons
            // start out visible, and only LoadVmdMedicine hides them.
            this.picWithdrawalCattleMeat.Image =
            this.picWithdrawalCattleMilk.Image =
                this.picWithdrawalSheepMeat.Image =
                    this.picWithdrawalSheepMilk.Image =
                        ValraLin.Images.Size24x24.Normal.Warning;

            // The designer hides the scan button, so it shows only when this setting is on.
            this.btnScan.Visible = Settings.Medical.ShowScanMedicine;

            this.ddTreatmentType.Populate(Enums.TreatmentType.ValuePairs(true, false, false));

            // Today's date passes PurchaseDate_Validation, because that check rejects only later
            // days.
            this.dtpPurchase.Value = DateTime.Today;
            // Expiry starts empty, so an untouched form fails Expiry_Validation.
            this.dtpExpiry.Clear();

            // The full unit list. DisplayAntibiotics narrows it for a product and puts this same
            // list back when the product has no antibiotics.
            this.numQty.UnitsList = new[] { 200, 201, 202, 203, 102, 101, 0 };
            // Replaces the designer's unit of 0 before the usage choices are built from it.
            this.numQty.Unit = 200;

            // This must come after numQty.Unit is set, because the usage choices are the units
            // compatible with it.
            this.ddUsageUnit.Populate(ValraLin.Data.Units.CompatibleValuePairs(this.numQty.Unit));
            // The usage unit starts equal to the purchase unit, so a form left alone saves both
            // units the same.
            this.ddUsageUnit.Value = 200;

            // If the settings supplier leaves the drop-down empty, Supplier_Validation reports it.
            this.ddSupplier.ContactId = Settings.Medical.MedicineSupplier;

            // The organic flag is read once, when the form is built. Save relies on this field,
            // not the panel's visibility, to decide whether organic withdrawals are stored.
            this.pnlOrganicWithdrawals.Visible = this.isOrganic = Data.Globals.BusinessDetails.IsOrganic;

            // The panel order must match the Page constants, because navigation and validation
            // switch on those indexes.
            this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
            this.wizard.AddPanel(Page.Withdrawal, this.pnlWithdrawal);
            this.wizard.AddPanel(Page.Notes, this.pnlNotes);
            this.wizard.AddPanel(Page.Summary, this.pnlSummary);

            // Matches the focus OnWizardAfterNavigation gives when the first page is shown.
            this.ActiveControl = this.dtpPurchase;
        }

        /// <summary>
        /// Runs every basic details check together and lets CheckValidation decide the result from
        /// the errors gathered for that page. OnWizardValidation calls it when leaving page 0.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            // Starts the page with no errors, so messages for fields fixed since the last attempt
            // do not remain.
            this.ClearErrors(Page.BasicDetails);

            // A missing product is reported, but the field checks below still run so every error
            // shows at once. Save and the summary page both dereference vmdMedicine, so this check
            // is what keeps them from seeing null.
            if (this.vmdMedicine == null)
                this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Medicine", 0), this.lblMedicineName, this.lblProductName);

            // These are the same checks the Validating handlers run, so page-level and per-field
            // messages stay the same.
            this.PurchaseDate_Validation();
            this.Qty_Validation();
            this.BatchNumber_Validation();
            this.Supplier_Validation();
            this.Expiry_Validation();

            return this.CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// Assumes BasicDetails validation passed, since vmdMedicine is used here without a null
        /// check.
        /// </summary>
        protected override void Save()
        {
            // The status text is set first, then changed to "Saving Medicine" once the connection
            // is open.
            this.Status = "Preparing Save";

            // The antibiotic rows are built before the connection opens, so the transaction holds
            // only the writes.
            var antibiotics = new System.Collections.Generic.List<Antibiotic>();
            var medicine = new Medicine();
            // The name and VM number come from the selected product, not from any typed text.
            medicine.ProductName = this.vmdMedicine.Name;
            medicine.VmNumber = this.vmdMedicine.VmNumber;
            medicine.PurchaseDate = this.dtpPurchase.Value;
            medicine.Supplier = this.ddSupplier.ContactId;
            medicine.BatchNumber = this.txtBatchNumber.Text;
            // Qty and PurchaseQty both start at the amount entered.
            medicine.Qty = this.numQty.Value;
            medicine.PurchaseQty = this.numQty.Value;
            medicine.PurchaseUnit = this.numQty.Unit;
            // An empty drop-down means the purchase unit, which matches its "(purchase unit)" null
            // text.
            medicine.UsageUnit = this.ddUsageUnit.Empty ? this.numQty.Unit : this.ddUsageUnit.Value;
            // The stored price is the price editor's total for the entered quantity, with 2 passed
            // through as given.
            medicine.Price =
                this.numPrice.GetTotal(this.numQty.Value, 2);
            // Validation normally keeps expiry filled, but an empty editor still saves as the
            // blank constant, the same value the checker constructor treats as no expiry.
            medicine.Expiry = this.dtpExpiry.Empty ? ValraLin.Data.Constants.BLANK_FUTURE_DATE : this.dtpExpiry.Value;
            medicine.Notes = this.pnlNotes.Notes;
            medicine.UsageReason = this.ddUsageReason.Text;
            // No treatment type is stored as 0.
            medicine.TreatmentType = this.ddTreatmentType.Empty ? 0 : this.ddTreatmentType.Value;

            // Adds the plain numbers and ignores ConcentrationUnit, so 100 and 50 give 150. With
            // no antibiotics the sum is 0 and the ingredient text is empty.
            medicine.AntibioticConcentration = this.vmdMedicine.Antibiotics.Sum(item => item.Concentration);
            // The product's antibiotic names are joined with a comma and a space, in list order.
            // Two antibiotics A and B give "A, B".
            medicine.AntibioticIngredient = string.Join(", ", this.vmdMedicine.Antibiotics.Select(item => item.Name));

            // Set before the database work, so Medicine is assigned even if saving fails.
            this.Medicine = medicine;

            // One row per product antibiotic, copying its id, concentration and unit. MedicineId
            // stays unset until the medicine has been saved.
            foreach (var antibiotic in this.vmdMedicine.Antibiotics)
            {
                antibiotics.Add(new Antibiotic
                {
                    AntibioticType = antibiotic.AntibioticId,
                    Concentration = antibiotic.Concentration,
                    ConcentrationUnit = antibiotic.ConcentrationUnit
                });
            }

            // The meat and milk withdrawals are copied straight from the editors, whatever each
            // editor reports.
            this.Medicine.WithdrawalCattleMeat = this.numWithdrawalCattleMeat.Withdrawal;
            this.Medicine.WithdrawalCattleMilk = this.numWithdrawalCattleMilk.Withdrawal;
            this.Medicine.WithdrawalSheepMeat = this.numWithdrawalSheepMeat.Withdrawal;
            this.Medicine.WithdrawalSheepMilk = this.numWithdrawalSheepMilk.Withdrawal;
            this.Medicine.WithdrawalOtherMeat = this.numWithdrawalOtherMeat.Withdrawal;

            // A non-organic business always stores -1 for every organic withdrawal. That is also
            // the value the designer gives the editors.
            this.Medicine.WithdrawalCattleOrganicMeat = this.isOrganic ? this.numWithdrawalCattleOrganicMeat.Withdrawal : -1;
            this.Medicine.WithdrawalCattleOrganicMilk = this.isOrganic ? this.numWithdrawalCattleOrganicMilk.Withdrawal : -1;
            this.Medicine.WithdrawalSheepOrganicMeat = this.isOrganic ? this.numWithdrawalSheepOrganicMeat.Withdrawal : -1;
            this.Medicine.WithdrawalSheepOrganicMilk = this.isOrganic ? this.numWithdrawalSheepOrganicMilk.Withdrawal : -1;
            this.Medicine.WithdrawalOtherOrganicMeat = this.isOrganic ? this.numWithdrawalOtherOrganicMeat.Withdrawal : -1;

            // The using block disposes the connection whether or not Commit is reached.
            using (ValraLin.Data.CyvirenConnection db = Farm.Connection.DbConnection)
            {
                // The connection is opened before any write. Every Update below runs on it until
                // Commit.
                db.Open(true);

                this.Status = "Saving Medicine";
                // The medicine is written first, because the antibiotic rows need its ProductId.
                this.Medicine.Update();

                foreach (var antibiotic in antibiotics)
                {
                    // ProductId is read only after the medicine's Update, inside the same
                    // transaction, so each antibiotic row points at the saved medicine.
                    antibiotic.MedicineId = this.Medicine.ProductId;
                    antibiotic.Update();
                }

                // Reached only when every Update succeeds. An exception skips Commit.
                db.Commit();
            }
        }

        /// <summary>
        /// Makes vmd the selected product and fills the cattle and sheep withdrawals from it. A
        /// null vmd is ignored, and the previous selection is kept.
        /// </summary>
        private void LoadVmdMedicine(ValraLin.Data.Veterinary.VmdMedicine vmd, bool showWarning)
        {
            // A null product leaves the form unchanged, so the find dialog can hand back nothing
            // without clearing the current selection.
            if (vmd == null)
                return;

            // Set before the withdrawal fields and DisplayAntibiotics, because both read this
            // field.
            this.vmdMedicine = vmd;

            // Replaces the "Click here to select medicine" prompt with the product's name.
            this.lblMedicineName.Text = this.vmdMedicine.Name;

            // Cattle meat witdrawal
            if (this.vmdMedicine.Cattle && this.vmdMedicine.CattleMeatWithdrawal < 0)
            {
                // Taken only when the product covers cattle and its figure is negative. The editor
                // is cleared and the warning icon shows the product's note. Example: Cattle true
                // and CattleMeatWithdrawal -1 clear the editor and show the icon.
                this.numWithdrawalCattleMeat.Clear();
                this.picWithdrawalCattleMeat.Visible = true;
                // The tooltip is read, changed and set back, so its other settings are kept.
                var toolTip = ToolTipController.GetUltraToolTip(this.picWithdrawalCattleMeat);
                toolTip.ToolTipImage = ToolTipImage.Warning;
                toolTip.ToolTipTitle = this.vmdMedicine.Name;
                toolTip.ToolTipText = this.vmdMedicine.CattleMeatWithdrawalNote;
                ToolTipController.SetUltraToolTip(this.picWithdrawalCattleMeat, toolTip);
            }
            else
            {
                // Also taken when the product does not cover cattle, and then even a negative
                // figure is copied. Example: Cattle false and -1 put -1 in the editor and hide the
                // icon.
                this.numWithdrawalCattleMeat.Withdrawal = this.vmdMedicine.CattleMeatWithdrawal;
                this.picWithdrawalCattleMeat.Visible = false;
            }

            // Cattle milk witdrawal
            if (this.vmdMedicine.Cattle && this.vmdMedicine.CattleMilkWithdrawal < 0)
            {
                // Follows the cattle meat rule, using the cattle milk figure and note.
                this.numWithdrawalCattleMilk.Clear();
                this.picWithdrawalCattleMilk.Visible = true;
                var toolTip = ToolTipController.GetUltraToolTip(this.picWithdrawalCattleMilk);
                toolTip.ToolTipImage = ToolTipImage.Warning;
                toolTip.ToolTipTitle = this.vmdMedicine.Name;
                toolTip.ToolTipText = this.vmdMedicine.CattleMilkWithdrawalNote;
                ToolTipController.SetUltraToolTip(this.picWithdrawalCattleMilk, toolTip);
            }
            else
            {
                this.numWithdrawalCattleMilk.Withdrawal = this.vmdMedicine.CattleMilkWithdrawal;
                this.picWithdrawalCattleMilk.Visible = false;
            }

            // Sheep meat withdrawal.
            if (this.vmdMedicine.Sheep && this.vmdMedicine.SheepMeatWithdrawal < 0)
            {
                // Follows the cattle meat rule, keyed on the Sheep flag and the sheep meat figure
                // and note.
                this.numWithdrawalSheepMeat.Clear();
                this.picWithdrawalSheepMeat.Visible = true;
                var toolTip = ToolTipController.GetUltraToolTip(this.picWithdrawalSheepMeat);
                toolTip.ToolTipImage = ToolTipImage.Warning;
                toolTip.ToolTipTitle = this.vmdMedicine.Name;
                toolTip.ToolTipText = this.vmdMedicine.SheepMeatWithdrawalNote;
                ToolTipController.SetUltraToolTip(this.picWithdrawalSheepMeat, toolTip);
            }
            else
            {
                this.numWithdrawalSheepMeat.Withdrawal = this.vmdMedicine.SheepMeatWithdrawal;
                this.picWithdrawalSheepMeat.Visible = false;
            }

            // Sheep milk withdrawal.
            if (this.vmdMedicine.Sheep && this.vmdMedicine.SheepMilkWithdrawal < 0)
            {
                // Follows the cattle meat rule, keyed on the Sheep flag and the sheep milk figure
                // and note.
                this.numWithdrawalSheepMilk.Clear();
                this.picWithdrawalSheepMilk.Visible = true;
                var toolTip = ToolTipController.GetUltraToolTip(this.picWithdrawalSheepMilk);
                toolTip.ToolTipImage = ToolTipImage.Warning;
                toolTip.ToolTipTitle = this.vmdMedicine.Name;
                toolTip.ToolTipText = this.vmdMedicine.SheepMilkWithdrawalNote;
                ToolTipController.SetUltraToolTip(this.picWithdrawalSheepMilk, toolTip);
            }
            else
            {
                this.numWithdrawalSheepMilk.Withdrawal = this.vmdMedicine.SheepMilkWithdrawal;
                this.picWithdrawalSheepMilk.Visible = false;
            }

            // Must follow the vmdMedicine assignment, because DisplayAntibiotics reads that field.
            this.DisplayAntibiotics();

            // showWarning is true only when the user picks a product through the find dialog.
            // Prefilling never shows it.
            if (showWarning && this.vmdMedicine.HasWithdrawalNotes)
            {
                // The warning opens as a modal dialog and is disposed when it closes.
                using (var frmWarning = new ValraLin.Veterinary.frmWithdrawalWarning(this.vmdMedicine))
                    frmWarning.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the product's antibiotics and limits the quantity units to match their
        /// concentration unit.
        /// </summary>
        private void DisplayAntibiotics()
        {
            // Reads vmdMedicine without a null check. Its only caller, LoadVmdMedicine, sets that
            // field first.
            if (this.vmdMedicine.Antibiotics.Any())
            {
                // Binds the grid to the product's own list. gridAntibiotics_InitializeLayout then
                // arranges its columns.
                this.gridAntibiotics.DataSource = this.vmdMedicine.Antibiotics;

                // Only the first antibiotic's unit decides the quantity units. This runs after any
                // unit a constructor set, so a 102, 0 or 200 here replaces that unit.
                var concentrationUnit = this.vmdMedicine.Antibiotics.First().ConcentrationUnit;

                // Any other unit leaves the quantity unit list and unit exactly as they were
                // before this product was loaded.
                switch (concentrationUnit)
                {
                    case 102:
                        this.numQty.UnitsList = new[] { 102, 101 };
                        this.numQty.Unit = 102;
                        break;
                    case 0:
                        this.numQty.UnitsList = new[] { 0 };
                        this.numQty.Unit = 0;
                        break;
                    case 200:
                        this.numQty.UnitsList = new[] { 200, 201, 202, 203 };
                        this.numQty.Unit = 200;
                        break;
                }
                
                // The designer hides this panel, so it appears only for a product that has
                // antibiotics.
                this.pnlAntibiotics.Visible = true;
            }
            else
            {
                // With no antibiotics, every unit is offered again, but the current unit is left
                // as it is. Keep this list in step with the one in Preparation.
                this.numQty.UnitsList = new[] { 200, 201, 202, 203, 102, 101, 0 };
                this.pnlAntibiotics.Visible = false;
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// The base handler runs first, and then page 0 replaces Passed with the result of its own
        /// checks.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Only the basic details page is validated. The other pages always pass.
            if (e.Index == Page.BasicDetails)
            {
                e.Passed = this.ValidationBasicDetails();
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Every page resizes the form to 384 and moves focus to that page's first input.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    this.ReSizeForm(384);
                    this.ActiveControl = this.dtpPurchase;
                    break;

                case Page.Withdrawal:
                    this.ReSizeForm(384);
                    this.ActiveControl = this.numWithdrawalCattleMeat;
                    break;

                case Page.Notes:
                    this.ReSizeForm(384);
                    this.ActiveControl = this.pnlNotes;
                    break;

                // The summary shows the product name, the quantity with two decimals and its unit
                // text, and the supplier's display text.
                case Page.Summary:
                    this.ReSizeForm(384);
                    // Reachable only after basic details pass validation, so vmdMedicine is set
                    // here.
                    this.summaryBox.Fill(1,
                        "Name: " + this.vmdMedicine.Name,
                        "Qty: " + this.numQty.Value.ToString("#,##0.00") + " " + ValraLin.Data.Units.ToString(this.numQty.Unit),
                        "Supplier: " + this.ddSupplier.Text);
                    break;
            }
        }

        /// <summary>
        /// Handles clicks on both the medicine name label and the find button, because the designer
        /// wires both to this method.
        /// </summary>
        private void picFindMedicine_Click(object sender, EventArgs e)
        {
            // The dialog receives the favourite medicines and the warning preference from
            // settings.
            using (var frmFind = new ValraLin.Veterinary.frmFindMedicine(Settings.Medical.FavouriteMedicines, Settings.Medical.VmdFindWarning))
            {
                // Only OK loads the selection, and it passes true so the withdrawal warning may
                // open. A null selection is ignored by LoadVmdMedicine.
                if (frmFind.ShowDialog() == DialogResult.OK)
                    this.LoadVmdMedicine(frmFind.Selected, true);

                // The warning preference is saved even when the find dialog is cancelled.
                Settings.Medical.VmdFindWarning = frmFind.ShowWarning;
                Settings.Medical.Save();
            }
        }

        /// <summary>
        /// Keeps the usage unit valid for the purchase unit. Example: a usage unit of 201 that is
        /// still offered for the new unit stays selected. Otherwise the drop-down is set to the new
        /// purchase unit.
        /// </summary>
        private void numQty_UnitChanged(object sender, EventArgs e)
        {
            // The usage unit is kept across the repopulate. If the new list has no matching entry,
            // the drop-down empties and falls back to the purchase unit.
            var usageValue = this.ddUsageUnit.Value;

            this.ddUsageUnit.Populate(ValraLin.Data.Units.CompatibleValuePairs(this.numQty.Unit));

            this.ddUsageUnit.Value = usageValue;

            // Empty here means the saved value had no entry in the rebuilt list.
            if (this.ddUsageUnit.Empty)
                this.ddUsageUnit.Value = this.numQty.Unit;
        }

        /// <summary>
        /// Shows one band with the name first and the readable concentration second.
        /// </summary>
        private void gridAntibiotics_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.ColHeadersVisible = false;
            // The antibiotic items must expose Name and ConcentrationReadable properties. Headers
            // are hidden, so the layout alone shows what each column holds.
            band.ColumnsShowInOrder("Name", "ConcentrationReadable");
            // Gives the concentration a fixed 115 width and aligns it right. The name column takes
            // the rest, because all columns auto-fit.
            band.Columns["ConcentrationReadable"].StaticWidth(115);
            band.Columns["ConcentrationReadable"].CellAppearance.TextHAlign = HAlign.Right;
            // Shows an ascending sort arrow on the name column.
            band.Columns["Name"].SortIndicator = SortIndicator.Ascending;

            // Replaces the designer's SortMulti header click. With column and row selection set to
            // None, clicking a header neither sorts nor selects.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
            e.Layout.Override.SelectTypeCol = SelectType.None;
            e.Layout.Override.SelectTypeRow = SelectType.None;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        #endregion

        #region Field Validation

        /// <summary>
        /// These handlers never set e.Cancel, so focus can leave a field whose value is wrong. The
        /// error stays recorded until the field is fixed.
        /// </summary>
        private void dtpPurchase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.PurchaseDate_Validation();
        }

        private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Qty_Validation();
        }

        private void txtBatchNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.BatchNumber_Validation();
        }

        private void ddSupplier_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Supplier_Validation();
        }

        private void dtpExpiry_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Expiry_Validation();
        }

        #endregion

        #region Field Validation Implementations

        /// <summary>
        /// Example: a purchase date of tomorrow fails, while any time today passes.
        /// </summary>
        private void PurchaseDate_Validation()
        {
            this.ClearError(Page.BasicDetails, this.dtpPurchase);

            // Compares only the date part, so any time today passes.
            if (this.dtpPurchase.Value.Date > DateTime.Today)
                this.AddError(Page.BasicDetails, ValidationMessage.DateFuture("Purchase date", 1), this.dtpPurchase, this.lblPurchaseDate);
        }

        /// <summary>
        /// Only an exact zero is reported here as a missing quantity.
        /// </summary>
        private void Qty_Validation()
        {
            this.ClearError(Page.BasicDetails, this.numQty);

            // A quantity of zero counts as not entered.
            if (this.numQty.Value == decimal.Zero)
                this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Quantity purchased", 0), this.numQty, this.lblQty);
        }

        /// <summary>
        /// An empty batch text adds a missing-entry error against the batch field and its label.
        /// </summary>
        private void BatchNumber_Validation()
        {
            this.ClearError(Page.BasicDetails, this.txtBatchNumber);

            if (this.txtBatchNumber.Empty())
                this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Batch number", 0), this.txtBatchNumber, this.lblBatchNumber);
        }

        /// <summary>
        /// An empty supplier drop-down adds a missing-selection error against the supplier field
        /// and its label.
        /// </summary>
        private void Supplier_Validation()
        {
            this.ClearError(Page.BasicDetails, this.ddSupplier);

            if (this.ddSupplier.Empty)
                this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Supplier", 0), this.ddSupplier, this.lblSupplier);
        }

        /// <summary>
        /// Unlike the purchase date check, this compares the whole values rather than their Date
        /// parts.
        /// </summary>
        private void Expiry_Validation()
        {
            this.ClearError(Page.BasicDetails, this.dtpExpiry);

            // Expiry is mandatory. An empty editor is an error, and so is a date before the
            // purchase date. Equal dates pass.
            if (!this.dtpExpiry.Empty && this.dtpExpiry.Value < this.dtpPurchase.Value)
                this.AddError(Page.BasicDetails, ValidationMessage.DateBefore("Expiry date", "Purchase date", 0), this.dtpExpiry, this.lblExpiry);
            else if (this.dtpExpiry.Empty)
                this.AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Expiry date", 1), this.dtpExpiry, this.lblExpiry);
        }

        #endregion

        /// <summary>
        /// Shared KeyUp handler for most editors, passing each key to NavigateControl, which comes
        /// from the base class.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// Reachable only when the scan button is visible, which needs
        /// Settings.Medical.ShowScanMedicine.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            using (var frmScan = new frmScanMedicine())
                if (frmScan.ShowDialog() == DialogResult.OK)
                {
                    // Overwrites any typed expiry and batch. The checks for them run on the next
                    // Validating or page change.
                    this.dtpExpiry.Value = frmScan.Matrix.ExpiryDate;
                    // The scanned batch replaces the typed text. Other fields, such as quantity
                    // and product, are left as they were.
                    this.txtBatchNumber.Text = frmScan.Matrix.BatchNumber;
                }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components. Dispose frees it when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel pnlDefaults;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private Infragistics.Win.Misc.UltraPanel panel8;
        /// <summary>
        /// Filtered by the designer to suppliers. Save stores its ContactId.
        /// </summary>
        private RalveLia.Contacts.PersonItems.PersonDropDown ddSupplier;
        private ValraLin.Controls.Editors.DateEditor dtpPurchase;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private ValraLin.Controls.NumberEditors.PriceEditor numPrice;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddUsageReason;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        private Infragistics.Win.Misc.UltraLabel lblBatchNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchNumber;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        /// <summary>
        /// Quantity editor with two decimals. Its unit list and unit are set by Preparation and
        /// DisplayAntibiotics.
        /// </summary>
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
        /// <summary>
        /// Usage unit choices. Its null text "(purchase unit)" matches Save storing an empty value
        /// as the purchase unit.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddUsageUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Editors.DateEditor dtpExpiry;
        private Infragistics.Win.Misc.UltraLabel lblExpiry;
        private Infragistics.Win.Misc.UltraPanel pnlWithdrawal;
        private System.Windows.Forms.Panel pnlBasicWithdrawal;
        private WithdrawalEditor numWithdrawalCattleMeat;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        /// <summary>
        /// Notes page panel. Save reads its Notes text.
        /// </summary>
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Controls.Buttons.FindButton btnFindMedicine;
        private System.Windows.Forms.Panel panel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraLabel lblMedicineName;
        private WithdrawalEditor numWithdrawalCattleMilk;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private WithdrawalEditor numWithdrawalCattleOrganicMilk;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private WithdrawalEditor numWithdrawalCattleOrganicMeat;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.DialogSectionHeader hdrBasicWithdrawal;
        private WithdrawalEditor numWithdrawalOtherOrganicMeat;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.Panel pnlOrganicWithdrawals;
        private WithdrawalEditor numWithdrawalOtherMeat;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private WithdrawalEditor numWithdrawalSheepOrganicMilk;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private WithdrawalEditor numWithdrawalSheepOrganicMeat;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.Panel panel6;
        private WithdrawalEditor numWithdrawalSheepMilk;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private WithdrawalEditor numWithdrawalSheepMeat;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picWithdrawalSheepMeat;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picWithdrawalCattleMilk;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picWithdrawalCattleMeat;
        private System.Windows.Forms.Panel pnlAntibiotics;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private ValraLin.Grid.CyvirenGrid gridAntibiotics;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picWithdrawalSheepMilk;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.DropDowns.IntDropDown ddTreatmentType;
        private ValraLin.Controls.Buttons.ImageButton btnScan;

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// All four page panels share one location and size above the button strip, and only the
        /// basic details panel starts visible. Mandatory fields route Validating to their checks,
        /// and most editors route KeyUp to OnNavigateControl.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Scan DataMatrix", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find medicine", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlAntibiotics = new System.Windows.Forms.Panel();
            this.gridAntibiotics = new ValraLin.Grid.CyvirenGrid();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.btnScan = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlDefaults = new System.Windows.Forms.Panel();
            this.dtpExpiry = new ValraLin.Controls.Editors.DateEditor();
            this.lblExpiry = new Infragistics.Win.Misc.UltraLabel();
            this.ddTreatmentType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddUsageUnit = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddUsageReason = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.lblBatchNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtBatchNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddSupplier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dtpPurchase = new ValraLin.Controls.Editors.DateEditor();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.numPrice = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMedicineName = new Infragistics.Win.Misc.UltraLabel();
            this.btnFindMedicine = new ValraLin.Controls.Buttons.FindButton();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlWithdrawal = new Infragistics.Win.Misc.UltraPanel();
            this.pnlOrganicWithdrawals = new System.Windows.Forms.Panel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.numWithdrawalSheepOrganicMilk = new WithdrawalEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numWithdrawalCattleOrganicMilk = new WithdrawalEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.numWithdrawalOtherOrganicMeat = new WithdrawalEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.numWithdrawalCattleOrganicMeat = new WithdrawalEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.numWithdrawalSheepOrganicMeat = new WithdrawalEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.picWithdrawalSheepMilk = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picWithdrawalCattleMilk = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.numWithdrawalSheepMilk = new WithdrawalEditor();
            this.numWithdrawalCattleMilk = new WithdrawalEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicWithdrawal = new System.Windows.Forms.Panel();
            this.numWithdrawalOtherMeat = new WithdrawalEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.picWithdrawalCattleMeat = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picWithdrawalSheepMeat = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.numWithdrawalCattleMeat = new WithdrawalEditor();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.numWithdrawalSheepMeat = new WithdrawalEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrBasicWithdrawal = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlAntibiotics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAntibiotics)).BeginInit();
            this.pnlDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUsageUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUsageReason)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlWithdrawal.ClientArea.SuspendLayout();
            this.pnlWithdrawal.SuspendLayout();
            this.pnlOrganicWithdrawals.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlBasicWithdrawal.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 503);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlAntibiotics);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.btnScan);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDefaults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrDefaults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 456);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 129;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlAntibiotics
            // 
            this.pnlAntibiotics.Controls.Add(this.gridAntibiotics);
            this.pnlAntibiotics.Controls.Add(this.dialogSectionHeader5);
            this.pnlAntibiotics.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAntibiotics.Location = new System.Drawing.Point(0, 360);
            this.pnlAntibiotics.Name = "pnlAntibiotics";
            this.pnlAntibiotics.Size = new System.Drawing.Size(368, 96);
            this.pnlAntibiotics.TabIndex = 651;
            this.pnlAntibiotics.Visible = false;
            // 
            // gridAntibiotics
            // 
            this.gridAntibiotics.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAntibiotics.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAntibiotics.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridAntibiotics.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAntibiotics.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridAntibiotics.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAntibiotics.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAntibiotics.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAntibiotics.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAntibiotics.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAntibiotics.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAntibiotics.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAntibiotics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAntibiotics.LayoutName = null;
            this.gridAntibiotics.Location = new System.Drawing.Point(0, 24);
            this.gridAntibiotics.Name = "gridAntibiotics";
            this.gridAntibiotics.CyvirenLayout = null;
            this.gridAntibiotics.Size = new System.Drawing.Size(368, 72);
            this.gridAntibiotics.StyleSetName = "PrintScreen";
            this.gridAntibiotics.TabIndex = 650;
            this.gridAntibiotics.Text = "grid1";
            this.gridAntibiotics.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAntibiotics_InitializeLayout);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.BottomLine = false;
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 649;
            this.dialogSectionHeader5.Title = "Antibiotics";
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(344, 0);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(24, 24);
            this.btnScan.TabIndex = 650;
            this.btnScan.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Scan DataMatrix";
            this.ToolTipController.SetUltraToolTip(this.btnScan, ultraToolTipInfo1);
            this.btnScan.Visible = false;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // pnlDefaults
            // 
            this.pnlDefaults.Controls.Add(this.dtpExpiry);
            this.pnlDefaults.Controls.Add(this.lblExpiry);
            this.pnlDefaults.Controls.Add(this.ddTreatmentType);
            this.pnlDefaults.Controls.Add(this.ddUsageUnit);
            this.pnlDefaults.Controls.Add(this.ultraLabel1);
            this.pnlDefaults.Controls.Add(this.ddUsageReason);
            this.pnlDefaults.Controls.Add(this.ultraLabel9);
            this.pnlDefaults.Controls.Add(this.ultraLabel27);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 248);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(368, 112);
            this.pnlDefaults.TabIndex = 2;
            // 
            // dtpExpiry
            // 
            this.dtpExpiry.AutoSize = false;
            this.dtpExpiry.DateButtons.Add(dateButton1);
            this.dtpExpiry.Location = new System.Drawing.Point(128, 80);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.NonAutoSizeHeight = 21;
            this.dtpExpiry.NullDateLabel = "Please enter expiry date";
            this.dtpExpiry.Size = new System.Drawing.Size(200, 23);
            this.dtpExpiry.TabIndex = 4;
            this.dtpExpiry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpExpiry.Validating += new System.ComponentModel.CancelEventHandler(this.dtpExpiry_Validating);
            // 
            // lblExpiry
            // 
            this.lblExpiry.Location = new System.Drawing.Point(16, 80);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Size = new System.Drawing.Size(104, 23);
            this.lblExpiry.StyleSetName = "MandatoryLabel";
            this.lblExpiry.TabIndex = 643;
            this.lblExpiry.Text = "Expiry Date:";
            // 
            // ddTreatmentType
            // 
            this.ddTreatmentType.AutoSize = false;
            this.ddTreatmentType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddTreatmentType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddTreatmentType.Location = new System.Drawing.Point(128, 8);
            this.ddTreatmentType.Name = "ddTreatmentType";
            this.ddTreatmentType.Size = new System.Drawing.Size(200, 23);
            this.ddTreatmentType.TabIndex = 1;
            this.ddTreatmentType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddUsageUnit
            // 
            this.ddUsageUnit.AutoSize = false;
            this.ddUsageUnit.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddUsageUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddUsageUnit.Location = new System.Drawing.Point(128, 56);
            this.ddUsageUnit.Name = "ddUsageUnit";
            this.ddUsageUnit.NullText = "(purchase unit)";
            this.ddUsageUnit.Size = new System.Drawing.Size(200, 23);
            this.ddUsageUnit.TabIndex = 3;
            this.ddUsageUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 641;
            this.ultraLabel1.Text = "Usage Unit:";
            // 
            // ddUsageReason
            // 
            this.ddUsageReason.AutoSize = false;
            this.ddUsageReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddUsageReason.Key = "RalveLia.Medical.TreatmentReason";
            this.ddUsageReason.Location = new System.Drawing.Point(128, 32);
            this.ddUsageReason.MaxLength = 20;
            this.ddUsageReason.Name = "ddUsageReason";
            this.ddUsageReason.Size = new System.Drawing.Size(200, 23);
            this.ddUsageReason.TabIndex = 2;
            this.ddUsageReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 608;
            this.ultraLabel9.Text = "Usage Type:";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 608;
            this.ultraLabel27.Text = "Usage Reason:";
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 224);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(368, 24);
            this.hdrDefaults.TabIndex = 648;
            this.hdrDefaults.Title = "Usage details";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.lblQty);
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.lblBatchNumber);
            this.panel8.ClientArea.Controls.Add(this.txtBatchNumber);
            this.panel8.ClientArea.Controls.Add(this.ddSupplier);
            this.panel8.ClientArea.Controls.Add(this.dtpPurchase);
            this.panel8.ClientArea.Controls.Add(this.lblSupplier);
            this.panel8.ClientArea.Controls.Add(this.numPrice);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.lblPurchaseDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 88);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 136);
            this.panel8.TabIndex = 1;
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 32);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 649;
            this.lblQty.Text = "Purchase Qty:";
            // 
            // numQty
            // 
            this.numQty.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 32);
            this.numQty.Name = "numQty";
            this.numQty.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 3;
            this.numQty.Unit = 0;
            this.numQty.UnitChanged += new System.EventHandler(this.numQty_UnitChanged);
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.Location = new System.Drawing.Point(8, 80);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(112, 23);
            this.lblBatchNumber.StyleSetName = "MandatoryLabel";
            this.lblBatchNumber.TabIndex = 647;
            this.lblBatchNumber.Text = "Batch Number:";
            // 
            // txtBatchNumber
            // 
            this.txtBatchNumber.AutoSize = false;
            this.txtBatchNumber.Location = new System.Drawing.Point(128, 80);
            this.txtBatchNumber.MaxLength = 30;
            this.txtBatchNumber.Name = "txtBatchNumber";
            this.txtBatchNumber.Size = new System.Drawing.Size(200, 23);
            this.txtBatchNumber.TabIndex = 5;
            this.txtBatchNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtBatchNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtBatchNumber_Validating);
            // 
            // ddSupplier
            // 
            this.ddSupplier.Location = new System.Drawing.Point(128, 104);
            this.ddSupplier.Name = "ddSupplier";
            this.ddSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
            this.ddSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddSupplier.TabIndex = 6;
            this.ddSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSupplier.Validating += new System.ComponentModel.CancelEventHandler(this.ddSupplier_Validating);
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.AllowNull = false;
            this.dtpPurchase.AutoSize = false;
            this.dtpPurchase.DateButtons.Add(dateButton2);
            this.dtpPurchase.Location = new System.Drawing.Point(128, 8);
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.NonAutoSizeHeight = 21;
            this.dtpPurchase.Size = new System.Drawing.Size(200, 23);
            this.dtpPurchase.TabIndex = 1;
            this.dtpPurchase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpPurchase.Validating += new System.ComponentModel.CancelEventHandler(this.dtpPurchase_Validating);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(16, 104);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(104, 23);
            this.lblSupplier.StyleSetName = "MandatoryLabel";
            this.lblSupplier.TabIndex = 605;
            this.lblSupplier.Text = "Supplier:";
            // 
            // numPrice
            // 
            this.numPrice.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.numPrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPrice.Location = new System.Drawing.Point(128, 56);
            this.numPrice.Name = "numPrice";
            this.numPrice.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 4;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Cost:";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(0, 8);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(120, 23);
            this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
            this.lblPurchaseDate.TabIndex = 587;
            this.lblPurchaseDate.Text = "Purchase Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 64);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Medicine details";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblMedicineName);
            this.panel1.Controls.Add(this.btnFindMedicine);
            this.panel1.Controls.Add(this.lblProductName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 40);
            this.panel1.TabIndex = 649;
            // 
            // lblMedicineName
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.ForeColor = System.Drawing.Color.DimGray;
            appearance4.TextVAlignAsString = "Middle";
            this.lblMedicineName.Appearance = appearance4;
            this.lblMedicineName.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblMedicineName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMedicineName.Location = new System.Drawing.Point(128, 8);
            this.lblMedicineName.Name = "lblMedicineName";
            this.lblMedicineName.Size = new System.Drawing.Size(200, 23);
            this.lblMedicineName.TabIndex = 651;
            this.lblMedicineName.Text = "Click here to select medicine";
            this.lblMedicineName.UseAppStyling = false;
            this.lblMedicineName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblMedicineName.WrapText = false;
            this.lblMedicineName.Click += new System.EventHandler(this.picFindMedicine_Click);
            // 
            // btnFindMedicine
            // 
            this.btnFindMedicine.Location = new System.Drawing.Point(336, 8);
            this.btnFindMedicine.Name = "btnFindMedicine";
            this.btnFindMedicine.Size = new System.Drawing.Size(23, 23);
            this.btnFindMedicine.TabIndex = 650;
            ultraToolTipInfo2.ToolTipText = "Find medicine";
            this.ToolTipController.SetUltraToolTip(this.btnFindMedicine, ultraToolTipInfo2);
            this.btnFindMedicine.Click += new System.EventHandler(this.picFindMedicine_Click);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(0, 8);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(120, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 645;
            this.lblProductName.Text = "Medicine Name:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 650;
            this.dialogSectionHeader4.Title = "Medicine";
            // 
            // pnlWithdrawal
            // 
            this.pnlWithdrawal.ClientArea.Controls.Add(this.pnlOrganicWithdrawals);
            this.pnlWithdrawal.ClientArea.Controls.Add(this.panel6);
            this.pnlWithdrawal.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlWithdrawal.ClientArea.Controls.Add(this.pnlBasicWithdrawal);
            this.pnlWithdrawal.ClientArea.Controls.Add(this.hdrBasicWithdrawal);
            this.pnlWithdrawal.Location = new System.Drawing.Point(0, 48);
            this.pnlWithdrawal.Name = "pnlWithdrawal";
            this.pnlWithdrawal.Size = new System.Drawing.Size(368, 456);
            this.pnlWithdrawal.StyleSetName = "DialogPanel";
            this.pnlWithdrawal.TabIndex = 130;
            this.pnlWithdrawal.Tag = "1";
            this.pnlWithdrawal.Visible = false;
            // 
            // pnlOrganicWithdrawals
            // 
            this.pnlOrganicWithdrawals.Controls.Add(this.dialogSectionHeader3);
            this.pnlOrganicWithdrawals.Controls.Add(this.numWithdrawalSheepOrganicMilk);
            this.pnlOrganicWithdrawals.Controls.Add(this.ultraLabel3);
            this.pnlOrganicWithdrawals.Controls.Add(this.numWithdrawalCattleOrganicMilk);
            this.pnlOrganicWithdrawals.Controls.Add(this.ultraLabel5);
            this.pnlOrganicWithdrawals.Controls.Add(this.numWithdrawalOtherOrganicMeat);
            this.pnlOrganicWithdrawals.Controls.Add(this.ultraLabel11);
            this.pnlOrganicWithdrawals.Controls.Add(this.numWithdrawalCattleOrganicMeat);
            this.pnlOrganicWithdrawals.Controls.Add(this.ultraLabel7);
            this.pnlOrganicWithdrawals.Controls.Add(this.numWithdrawalSheepOrganicMeat);
            this.pnlOrganicWithdrawals.Controls.Add(this.ultraLabel4);
            this.pnlOrganicWithdrawals.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOrganicWithdrawals.Location = new System.Drawing.Point(0, 200);
            this.pnlOrganicWithdrawals.Name = "pnlOrganicWithdrawals";
            this.pnlOrganicWithdrawals.Size = new System.Drawing.Size(368, 160);
            this.pnlOrganicWithdrawals.TabIndex = 3;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 661;
            this.dialogSectionHeader3.Title = "Organic withdrawals";
            // 
            // numWithdrawalSheepOrganicMilk
            // 
            this.numWithdrawalSheepOrganicMilk.AllowNull = true;
            this.numWithdrawalSheepOrganicMilk.Location = new System.Drawing.Point(128, 128);
            this.numWithdrawalSheepOrganicMilk.Name = "numWithdrawalSheepOrganicMilk";
            this.numWithdrawalSheepOrganicMilk.RightText = "hrs";
            this.numWithdrawalSheepOrganicMilk.Size = new System.Drawing.Size(200, 23);
            this.numWithdrawalSheepOrganicMilk.TabIndex = 5;
            this.numWithdrawalSheepOrganicMilk.Withdrawal = -1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 659;
            this.ultraLabel3.Text = "Sheep Milk:";
            // 
            // numWithdrawalCattleOrganicMilk
            // 
            this.numWithdrawalCattleOrganicMilk.AllowNull = true;
            this.numWithdrawalCattleOrganicMilk.Location = new System.Drawing.Point(128, 104);
            this.numWithdrawalCattleOrganicMilk.Name = "numWithdrawalCattleOrganicMilk";
            this.numWithdrawalCattleOrganicMilk.RightText = "hrs";
            this.numWithdrawalCattleOrganicMilk.Size = new System.Drawing.Size(200, 23);
            this.numWithdrawalCattleOrganicMilk.TabIndex = 4;
            this.numWithdrawalCattleOrganicMilk.Withdrawal = -1;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 659;
            this.ultraLabel5.Text = "Cattle Milk:";
            // 
            // numWithdrawalOtherOrganicMeat
            // 
            this.numWithdrawalOtherOrganicMeat.AllowNull = true;
            this.numWithdrawalOtherOrganicMeat.Location = new System.Drawing.Point(128, 80);
            this.numWithdrawalOtherOrganicMeat.Name = "numWithdrawalOtherOrganicMeat";
            this.numWithdrawalOtherOrganicMeat.RightText = "days";
            this.numWithdrawalOtherOrganicMeat.Size = new System.Drawing.Size(200, 23);
            this.numWithdrawalOtherOrganicMeat.TabIndex = 3;
            this.numWithdrawalOtherOrganicMeat.Withdrawal = -1;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel11.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 655;
            this.ultraLabel11.Text = "Other Meat:";
            // 
            // numWithdrawalCattleOrganicMeat
            // 
            this.numWithdrawalCattleOrganicMeat.AllowNull = true;
            this.numWithdrawalCattleOrganicMeat.Location = new System.Drawing.Point(128, 32);
            this.numWithdrawalCattleOrganicMeat.Name = "numWithdrawalCattleOrganicMeat";
            this.numWithdrawalCattleOrganicMeat.RightText = "days";
            this.numWithdrawalCattleOrganicMeat.Size = new System.Drawing.Size(200, 23);
            this.numWithdrawalCattleOrganicMeat.TabIndex = 1;
            this.numWithdrawalCattleOrganicMeat.Withdrawal = -1;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel7.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 655;
            this.ultraLabel7.Text = "Cattle Meat:";
            // 
            // numWithdrawalSheepOrganicMeat
            // 
            this.numWithdrawalSheepOrganicMeat.AllowNull = true;
            this.numWithdrawalSheepOrganicMeat.Location = new System.Drawing.Point(128, 56);
            this.numWithdrawalSheepOrganicMeat.Name = "numWithdrawalSheepOrganicMeat";
            this.numWithdrawalSheepOrganicMeat.RightText = "days";
            this.numWithdrawalSheepOrganicMeat.Size = new System.Drawing.Size(200, 23);
            this.numWithdrawalSheepOrganicMeat.TabIndex = 2;
            this.numWithdrawalSheepOrganicMeat.Withdrawal = -1;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 655;
            this.ultraLabel4.Text = "Sheep Meat:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.picWithdrawalSheepMilk);
            this.panel6.Controls.Add(this.picWithdrawalCattleMilk);
            this.panel6.Controls.Add(this.numWithdrawalSheepMilk);
            this.panel6.Controls.Add(this.numWithdrawalCattleMilk);
            this.panel6.Controls.Add(this.ultraLabel2);
            this.panel6.Controls.Add(this.ultraLabel6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 136);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(368, 64);
            this.panel6.TabIndex = 2;
            // 
            // picWithdrawalSheepMilk
            // 
            this.picWithdrawalSheepMilk.BorderShadowColor = System.Drawing.Color.Empty;
            this.picWithdrawalSheepMilk.Cursor = System.Windows.Forms.Cursors.Help;
            this.picWithdrawalSheepMilk.Location = new System.Drawing.Point(336, 32);
            this.picWithdrawalSheepMilk.Name = "picWithdrawalSheepMilk";
            this.picWithdrawalSheepMilk.Size = new System.Drawing.Size(23, 23);
            this.picWithdrawalSheepMilk.StyleSetName = "Borderless";
            this.picWithdrawalSheepMilk.TabIndex = 660;
            // 
            // picWithdrawalCattleMilk
            // 
            this.picWithdrawalCattleMilk.BorderShadowColor = System.Drawing.Color.Empty;
            this.picWithdrawalCattleMilk.Cursor = System.Windows.Forms.Cursors.Help;
            this.picWithdrawalCattleMilk.Location = new System.Drawing.Point(336, 8);
            this.picWithdrawalCattleMilk.Name = "picWithdrawalCattleMilk";
            this.picWithdrawalCattleMilk.Size = new System.Drawing.Size(23, 23);
            this.picWithdrawalCattleMilk.StyleSetName = "Borderless";
            this.picWithdrawalCattleMilk.TabIndex = 659;
            // 
            // numWithdrawalSheepMilk
            // 
            this.numWithdrawalSheepMilk.AllowNull = true;
            this.numWithdrawalSheepMilk.Location = new System.Drawing.Point(128, 32);
            this.numWithdrawalSheepMilk.Name = "numWithdrawalSheepMilk";
            this.numWithdrawalSheepMilk.RightText = "hrs";
            this.numWithdrawalSheepMilk.Size = new System.Drawing.Size(200, 23);
            this.numWithdrawalSheepMilk.TabIndex = 2;
            this.numWithdrawalSheepMilk.Withdrawal = -1;
            // 
            // numWithdrawalCattleMilk
            // 
            this.numWithdrawalCattleMilk.AllowNull = true;
            this.numWithdrawalCattleMilk.Location = new System.Drawing.Point(128, 8);
            this.numWithdrawalCattleMilk.Name = "numWithdrawalCattleMilk";
            this.numWithdrawalCattleMilk.RightText = "hrs";
            this.numWithdrawalCattleMilk.Size = new System.Drawing.Size(200, 23);
            this.numWithdrawalCattleMilk.TabIndex = 1;
            this.numWithdrawalCattleMilk.Withdrawal = -1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 657;
            this.ultraLabel2.Text = "Cattle Milk:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel6.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 657;
            this.ultraLabel6.Text = "Sheep Milk:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 656;
            this.dialogSectionHeader2.Title = "Milk withdrawals";
            // 
            // pnlBasicWithdrawal
            // 
            this.pnlBasicWithdrawal.Controls.Add(this.numWithdrawalOtherMeat);
            this.pnlBasicWithdrawal.Controls.Add(this.ultraLabel10);
            this.pnlBasicWithdrawal.Controls.Add(this.picWithdrawalCattleMeat);
            this.pnlBasicWithdrawal.Controls.Add(this.picWithdrawalSheepMeat);
            this.pnlBasicWithdrawal.Controls.Add(this.numWithdrawalCattleMeat);
            this.pnlBasicWithdrawal.Controls.Add(this.ultraLabel31);
            this.pnlBasicWithdrawal.Controls.Add(this.numWithdrawalSheepMeat);
            this.pnlBasicWithdrawal.Controls.Add(this.ultraLabel8);
            this.pnlBasicWithdrawal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBasicWithdrawal.Location = new System.Drawing.Point(0, 24);
            this.pnlBasicWithdrawal.Name = "pnlBasicWithdrawal";
            this.pnlBasicWithdrawal.Size = new System.Drawing.Size(368, 88);
            this.pnlBasicWithdrawal.TabIndex = 1;
            // 
            // numWithdrawalOtherMeat
            // 
            this.numWithdrawalOtherMeat.AllowNull = true;
            this.numWithdrawalOtherMeat.Location = new System.Drawing.Point(128, 56);
            this.numWithdrawalOtherMeat.Name = "numWithdrawalOtherMeat";
            this.numWithdrawalOtherMeat.RightText = "days";
            this.numWithdrawalOtherMeat.Size = new System.Drawing.Size(200, 23);
            this.numWithdrawalOtherMeat.TabIndex = 3;
            this.numWithdrawalOtherMeat.Withdrawal = -1;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel10.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 633;
            this.ultraLabel10.Text = "Other Meat:";
            // 
            // picWithdrawalCattleMeat
            // 
            this.picWithdrawalCattleMeat.BorderShadowColor = System.Drawing.Color.Empty;
            this.picWithdrawalCattleMeat.Cursor = System.Windows.Forms.Cursors.Help;
            this.picWithdrawalCattleMeat.Location = new System.Drawing.Point(336, 8);
            this.picWithdrawalCattleMeat.Name = "picWithdrawalCattleMeat";
            this.picWithdrawalCattleMeat.Size = new System.Drawing.Size(23, 23);
            this.picWithdrawalCattleMeat.StyleSetName = "Borderless";
            this.picWithdrawalCattleMeat.TabIndex = 658;
            // 
            // picWithdrawalSheepMeat
            // 
            this.picWithdrawalSheepMeat.BorderShadowColor = System.Drawing.Color.Empty;
            this.picWithdrawalSheepMeat.Cursor = System.Windows.Forms.Cursors.Help;
            this.picWithdrawalSheepMeat.Location = new System.Drawing.Point(336, 32);
            this.picWithdrawalSheepMeat.Name = "picWithdrawalSheepMeat";
            this.picWithdrawalSheepMeat.Size = new System.Drawing.Size(23, 23);
            this.picWithdrawalSheepMeat.StyleSetName = "Borderless";
            this.picWithdrawalSheepMeat.TabIndex = 660;
            // 
            // numWithdrawalCattleMeat
            // 
            this.numWithdrawalCattleMeat.AllowNull = true;
            this.numWithdrawalCattleMeat.Location = new System.Drawing.Point(128, 8);
            this.numWithdrawalCattleMeat.Name = "numWithdrawalCattleMeat";
            this.numWithdrawalCattleMeat.RightText = "days";
            this.numWithdrawalCattleMeat.Size = new System.Drawing.Size(200, 23);
            this.numWithdrawalCattleMeat.TabIndex = 1;
            this.numWithdrawalCattleMeat.Withdrawal = -1;
            this.numWithdrawalCattleMeat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel31.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel31.StyleSetName = "OptionalLabel";
            this.ultraLabel31.TabIndex = 633;
            this.ultraLabel31.Text = "Cattle Meat:";
            // 
            // numWithdrawalSheepMeat
            // 
            this.numWithdrawalSheepMeat.AllowNull = true;
            this.numWithdrawalSheepMeat.Location = new System.Drawing.Point(128, 32);
            this.numWithdrawalSheepMeat.Name = "numWithdrawalSheepMeat";
            this.numWithdrawalSheepMeat.RightText = "days";
            this.numWithdrawalSheepMeat.Size = new System.Drawing.Size(200, 23);
            this.numWithdrawalSheepMeat.TabIndex = 2;
            this.numWithdrawalSheepMeat.Withdrawal = -1;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel8.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 633;
            this.ultraLabel8.Text = "Sheep Meat:";
            // 
            // hdrBasicWithdrawal
            // 
            this.hdrBasicWithdrawal.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrBasicWithdrawal.Location = new System.Drawing.Point(0, 0);
            this.hdrBasicWithdrawal.Name = "hdrBasicWithdrawal";
            this.hdrBasicWithdrawal.Size = new System.Drawing.Size(368, 24);
            this.hdrBasicWithdrawal.TabIndex = 654;
            this.hdrBasicWithdrawal.Title = "Meat withdrawals";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 456);
            this.pnlNotes.TabIndex = 131;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 456);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 132;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 14F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 654;
            this.summaryBox.Unit = "medicine";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 648;
            this.dialogSectionHeader1.Title = "Summary";
            // 
            // frmAddMedicine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 551);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlWithdrawal);
            this.Name = "frmAddMedicine";
            this.Text = "Purchase Medicine";
            this.Controls.SetChildIndex(this.pnlWithdrawal, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlAntibiotics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAntibiotics)).EndInit();
            this.pnlDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUsageUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUsageReason)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlWithdrawal.ClientArea.ResumeLayout(false);
            this.pnlWithdrawal.ResumeLayout(false);
            this.pnlOrganicWithdrawals.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.pnlBasicWithdrawal.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// These indexes are the order in which Preparation adds the wizard panels.
        /// </summary>
        private static class Page
        {
            /// <summary>
            /// The only page OnWizardValidation checks.
            /// </summary>
            public const int BasicDetails = 0;
            public const int Withdrawal = 1;
            public const int Notes = 2;
            /// <summary>
            /// Showing this page fills the summary box, which reads vmdMedicine.
            /// </summary>
            public const int Summary = 3;
        }
    }
}
