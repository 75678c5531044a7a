/*
 * Runs a three-page wizard that records a purchase of supplement stock: basic details, then notes,
 * then a summary. Each constructor calls InitializeComponent and then Preparation, which sets the
 * defaults and registers the pages. The constructor that takes a medicine then overwrites some of
 * those defaults. Fields are checked when the user leaves them, and the same checks run again as a
 * page check when the wizard validates the first page. Save builds a Medicine from the controls,
 * exposes it through the Medicine property, and writes it inside an opened connection that is then
 * committed. Whenever the purchase unit changes, the usage-unit drop-down is rebuilt from
 * Units.CompatibleValuePairs for the new unit.
 */
#region

using System;
using System.ComponentModel;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Medical;
using RalveLia.Data.Stock;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Db = RalveLia.Data.Db;

#endregion

namespace RalveLia.Stock.MedicineItems
{
    /// <summary>
    ///     Allows the user to add the purchase of a quantity of supplement
    /// </summary>
    public class frmAddSupplement : WizardForm
    {
        #region Constructors

        /// <summary>
        /// Preparation has to follow InitializeComponent in every constructor, because it sets
        /// values on controls that InitializeComponent creates.
        /// </summary>
        public frmAddSupplement()
        {
            InitializeComponent();
            Preparation();
        }

        /// <summary>
        ///     Add new supplement with a name already specified
        /// </summary>
        /// <param name="medicineName">Name of medicine</param>
        public frmAddSupplement(string medicineName)
        {
            InitializeComponent();
            Preparation();
            // Only the product name is prefilled. Date, unit, usage unit and supplier keep the
            // defaults from Preparation, and the name is still validated like a typed one.
            ddProductName.Text = medicineName;
        }

        /// <summary>
        ///     Constructor for adding another batch of an existing supplement
        /// </summary>
        public frmAddSupplement(Medicine medicine)
        {
            InitializeComponent();
            Preparation();

            // With no medicine, the defaults set by Preparation stay in place.
            if (medicine == null) return;

            // Rebuild the usage-unit list for the existing purchase unit before any usage unit is
            // assigned, so that unit is one of the choices.
            ddUsageUnit.Populate(Units.CompatibleValuePairs(medicine.PurchaseUnit));

            ddProductName.Text = medicine.ProductName;
            ddSupplier.ContactId = medicine.Supplier;
            numQty.Unit = medicine.PurchaseUnit;
            ddUsageReason.Text = medicine.UsageReason;

            // A usage unit is copied across only when it differs from the purchase unit. Save
            // falls back to the purchase unit when the drop-down is empty.
            if (medicine.UsageUnit != medicine.PurchaseUnit) ddUsageUnit.Value = medicine.UsageUnit;
        }

        #endregion

        #region Constants

        /// <summary>
        /// Page indices for the wizard panels. They must match the AddPanel calls and the switch
        /// cases in the validation and navigation handlers.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Notes = 1;
            public const int Summary = 2;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null until Save runs, because no constructor sets it. After Save it holds the record
        /// that was built from the controls, so the caller can read it once the wizard finishes.
        /// </summary>
        public Medicine Medicine { get; private set; }

        #endregion

        #region Helper Routines

        /// <summary>
        /// Called by every constructor. It sets the control defaults and registers the panels under
        /// their Page indices.
        /// </summary>
        private void Preparation()
        {
            SetHeader("Purchase Supplement");

            // The purchase date defaults to today, and Expiry_Validation compares the expiry
            // against this date.
            dtpPurchase.Value = DateTime.Today;

            // The expiry starts empty. An empty expiry passes validation and is saved as
            // BLANK_FUTURE_DATE.
            dtpExpiry.Clear();

            numQty.UnitsList = new[]
            {
                200, 201, 202, 203, 102, 101, 0
            };
            // The default unit is taken from UnitsList, and the usage-unit list below is built to
            // match it.
            numQty.Unit = 200;

            ddUsageUnit.Populate(Units.CompatibleValuePairs(numQty.Unit));
            // The usage unit starts equal to the default purchase unit, 200. That value is in the
            // list just built for unit 200.
            ddUsageUnit.Value = 200;

            // The constructor that takes a medicine later overwrites this default supplier.
            ddSupplier.ContactId = Settings.Medical.MedicineSupplier;

            // The index given to each panel is the e.Index later seen by OnWizardValidation and
            // OnWizardAfterNavigation.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            // The first focus goes to the product name, the first mandatory field on the page.
            ActiveControl = ddProductName;
        }

        /// <summary>
        ///     Validation of the "Basic details" page
        /// </summary>
        /// <returns></returns>
        private bool ValidationBasicDetails()
        {
            // Clear the old errors first so CheckValidation counts only the failures from this
            // pass.
            ClearErrors(Page.BasicDetails);

            // Each check clears and re-adds only the error for its own control, so the order of
            // these three calls does not change the result.
            ProductName_Validation();
            Qty_Validation();
            Expiry_Validation();

            // The result becomes e.Passed in OnWizardValidation.
            return CheckValidation(Page.BasicDetails);
        }

        #endregion

        #region Event Handling

        /// <summary>
        ///     Save the supplement medicine purchase
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            // Qty and PurchaseQty both start at the purchased amount. A blank expiry is stored as
            // BLANK_FUTURE_DATE, so Expiry always holds a date.
            var medicine = new Medicine
            {
                ProductName = ddProductName.Text,
                PurchaseDate = dtpPurchase.Value,
                Supplier = ddSupplier.ContactId,
                BatchNumber = txtBatchNumber.Text,
                Qty = numQty.Value,
                PurchaseQty = numQty.Value,
                PurchaseUnit = numQty.Unit,
                UsageUnit = ddUsageUnit.Empty ? numQty.Unit : ddUsageUnit.Value,
                Price = numPrice.GetTotal(numQty.Value, 2),
                Expiry = dtpExpiry.Empty ? Constants.BLANK_FUTURE_DATE : dtpExpiry.Value,
                Notes = pnlNotes.Notes,
                UsageReason = ddUsageReason.Text,
                TreatmentType = 3
            };

            // Medicine is assigned before the database work, so it is already set even if Update
            // throws.
            Medicine = medicine;

            // Commit runs only after Update returns. If Update throws, Commit is skipped.
            using (var conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);
                Status = "Saving Supplement";
                // The property and the local medicine refer to the same object, so this writes the
                // record that was just built.
                Medicine.Update();
                conn.Commit();
            }
        }

        /// <summary>
        /// The base handler runs first. Only the BasicDetails case then sets e.Passed.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            switch (e.Index)
            {
                // Only the first page has checks. Notes and Summary always pass.
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;
            }
        }

        /// <summary>
        /// Every page resizes the form to 384 and then moves focus. Returning to BasicDetails puts
        /// focus on the purchase date, while Preparation first put it on the product name.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    ActiveControl = dtpPurchase;
                    break;
                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;
                case Page.Summary:
                    ReSizeForm(384);
                    // The summary is refilled on every arrival, so it shows edits made after going
                    // back. For example, a quantity of 1234.5 shows as "1,234.50" followed by the
                    // unit name.
                    summaryBox.Fill(1, "Name: " + ddProductName.Text, "Qty: " + numQty.Value.ToString("#,##0.00") + " " + Units.ToString(numQty.Unit), "Supplier: " + ddSupplier.Text);
                    break;
            }
        }

        /// <summary>
        /// Suppose the usage unit is 200 and the purchase unit changes to 101. If 200 is in the
        /// list for 101, it is kept. If not, the restored value is empty and the usage unit becomes
        /// 101.
        /// </summary>
        private void numQty_UnitChanged(object sender, EventArgs e)
        {
            // Read the current usage unit before Populate replaces the list, so it can be restored
            // if the new unit is still compatible.
            var currentUsageUnit = ddUsageUnit.Value;
            ddUsageUnit.Populate(Units.CompatibleValuePairs(numQty.Unit));
            ddUsageUnit.Value = currentUsageUnit;
            // An empty value after restoring means the old usage unit is not in the new list. In
            // that case the usage unit follows the purchase unit.
            if (ddUsageUnit.Empty) ddUsageUnit.Value = numQty.Unit;
        }

        /// <summary>
        /// The per-field Validating handlers reuse the same checks as the page validation, so
        /// errors appear as soon as the user leaves a field.
        /// </summary>
        private void ddProductName_Validating(object sender, CancelEventArgs e)
        {
            // The handlers never set e.Cancel, so the user can leave a field that has an error.
            // The page validation then repeats the same check.
            ProductName_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void dtpExpiry_Validating(object sender, CancelEventArgs e)
        {
            Expiry_Validation();
        }

        /// <summary>
        /// The old error for this control is cleared first, so a corrected field loses its message.
        /// </summary>
        private void ProductName_Validation()
        {
            ClearError(Page.BasicDetails, ddProductName);

            // Only an empty name is rejected, and MaxLength is 20 as set in InitializeComponent.
            if (ddProductName.Empty())
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Product name", Page.BasicDetails), ddProductName, lblProductName);
        }

        private void Qty_Validation()
        {
            // The quantity error is cleared first, so a corrected quantity loses its message.
            ClearError(Page.BasicDetails, numQty);

            // A quantity of zero counts as not entered.
            if (numQty.Value == 0) AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Quantity purchased", Page.BasicDetails), numQty, lblQty);
        }

        private void Expiry_Validation()
        {
            // The expiry error is cleared first. For example, an expiry one day before the
            // purchase date is rejected, while the same day passes.
            ClearError(Page.BasicDetails, dtpExpiry);

            // An empty expiry is allowed. An expiry on the purchase date passes, because only an
            // earlier date is rejected.
            if (!dtpExpiry.Empty && dtpExpiry.Value < dtpPurchase.Value)
                AddError(Page.BasicDetails, ValidationMessage.DateBefore("Expiry date", "Purchase date", Page.BasicDetails), dtpExpiry, lblExpiry);
        }

        #endregion

        /// <summary>
        /// Shared KeyUp handler for the input controls that InitializeComponent wires to it. It
        /// hands the sender and the key to NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary>
        /// The components container holds ultraToolTipManager1. It is disposed only when disposing
        /// is true, and the base form is disposed after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The controls are created and wired in InitializeComponent. Validating goes to the
        /// product name, quantity and expiry. UnitChanged goes to numQty. KeyUp on each input
        /// control goes to OnNavigateControl.
        /// </summary>
        private UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel pnlDefaults;
        private DialogSectionHeader hdrDefaults;
        /// <summary>
        /// Holds the product, date, quantity, cost, batch and supplier inputs, docked under
        /// hdrPedigree. pnlDefaults, with the usage inputs, sits below it.
        /// </summary>
        private UltraPanel panel8;
        private PersonDropDown ddSupplier;
        private ValraLin.Controls.Editors.DateEditor dtpPurchase;
        private UltraLabel lblSupplier;
        private PriceEditor numPrice;
        private MemoryDropDown ddUsageReason;
        private UltraLabel ultraLabel43;
        private UltraLabel ultraLabel27;
        private UltraLabel lblPurchaseDate;
        private DialogSectionHeader hdrPedigree;
        private UltraLabel lblProductName;
        private UltraLabel lblBatchNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchNumber;
        private UltraLabel lblQty;
        private QuantityEditor numQty;
        /// <summary>
        /// Its NullText shows "(purchase unit)" when it is empty, and Save then stores the purchase
        /// unit as the usage unit.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddUsageUnit;
        private UltraLabel ultraLabel1;
        private ValraLin.Controls.Editors.DateEditor dtpExpiry;
        private UltraLabel lblExpiry;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private UltraPanel pnlSummary;
        private DialogSectionHeader dialogSectionHeader1;
        private SummaryBox summaryBox;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// Created first in InitializeComponent and passed to the tooltip manager, so Dispose
        /// reaches that manager through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MemoryDropDown ddProductName;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDefaults = new System.Windows.Forms.Panel();
            this.dtpExpiry = new ValraLin.Controls.Editors.DateEditor();
            this.lblExpiry = new Infragistics.Win.Misc.UltraLabel();
            this.ddUsageUnit = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddUsageReason = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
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
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUsageUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUsageReason)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDefaults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrDefaults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 129;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlDefaults
            // 
            this.pnlDefaults.Controls.Add(this.dtpExpiry);
            this.pnlDefaults.Controls.Add(this.lblExpiry);
            this.pnlDefaults.Controls.Add(this.ddUsageUnit);
            this.pnlDefaults.Controls.Add(this.ultraLabel1);
            this.pnlDefaults.Controls.Add(this.ddUsageReason);
            this.pnlDefaults.Controls.Add(this.ultraLabel27);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 208);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(368, 88);
            this.pnlDefaults.TabIndex = 2;
            // 
            // dtpExpiry
            // 
            this.dtpExpiry.AutoSize = false;
            this.dtpExpiry.DateButtons.Add(dateButton1);
            this.dtpExpiry.Location = new System.Drawing.Point(128, 56);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.NonAutoSizeHeight = 21;
            this.dtpExpiry.NullDateLabel = "Please enter expiry date";
            this.dtpExpiry.Size = new System.Drawing.Size(200, 23);
            this.dtpExpiry.TabIndex = 3;
            this.dtpExpiry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpExpiry.Validating += new System.ComponentModel.CancelEventHandler(this.dtpExpiry_Validating);
            // 
            // lblExpiry
            // 
            this.lblExpiry.Location = new System.Drawing.Point(16, 56);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Size = new System.Drawing.Size(104, 23);
            this.lblExpiry.StyleSetName = "OptionalLabel";
            this.lblExpiry.TabIndex = 643;
            this.lblExpiry.Text = "Expiry Date:";
            // 
            // ddUsageUnit
            // 
            this.ddUsageUnit.AutoSize = false;
            this.ddUsageUnit.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddUsageUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddUsageUnit.Location = new System.Drawing.Point(128, 32);
            this.ddUsageUnit.Name = "ddUsageUnit";
            this.ddUsageUnit.NullText = "(purchase unit)";
            this.ddUsageUnit.Size = new System.Drawing.Size(200, 23);
            this.ddUsageUnit.TabIndex = 2;
            this.ddUsageUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 641;
            this.ultraLabel1.Text = "Usage Unit";
            // 
            // ddUsageReason
            // 
            this.ddUsageReason.AutoSize = false;
            this.ddUsageReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddUsageReason.Key = "RalveLia.Medical.TreatmentReason";
            this.ddUsageReason.Location = new System.Drawing.Point(128, 8);
            this.ddUsageReason.MaxLength = 20;
            this.ddUsageReason.Name = "ddUsageReason";
            this.ddUsageReason.Size = new System.Drawing.Size(200, 23);
            this.ddUsageReason.TabIndex = 1;
            this.ddUsageReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 608;
            this.ultraLabel27.Text = "Usage Reason";
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 184);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(368, 24);
            this.hdrDefaults.TabIndex = 648;
            this.hdrDefaults.Title = "Usage details";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.ddProductName);
            this.panel8.ClientArea.Controls.Add(this.lblProductName);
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
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 160);
            this.panel8.TabIndex = 1;
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddProductName.Key = "RalveLia.Medical.SupplementName";
            this.ddProductName.Location = new System.Drawing.Point(128, 8);
            this.ddProductName.MaxLength = 20;
            this.ddProductName.Name = "ddProductName";
            this.ddProductName.Size = new System.Drawing.Size(200, 23);
            this.ddProductName.TabIndex = 1;
            this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductName_Validating);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(0, 8);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(120, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 645;
            this.lblProductName.Text = "Product Name:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 56);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 649;
            this.lblQty.Text = "Purchase Qty:";
            // 
            // numQty
            // 
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 56);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 3;
            this.numQty.UnitChanged += new System.EventHandler(this.numQty_UnitChanged);
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.Location = new System.Drawing.Point(8, 104);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(112, 23);
            this.lblBatchNumber.StyleSetName = "OptionalLabel";
            this.lblBatchNumber.TabIndex = 647;
            this.lblBatchNumber.Text = "Batch Number:";
            // 
            // txtBatchNumber
            // 
            this.txtBatchNumber.AutoSize = false;
            this.txtBatchNumber.Location = new System.Drawing.Point(128, 104);
            this.txtBatchNumber.MaxLength = 30;
            this.txtBatchNumber.Name = "txtBatchNumber";
            this.txtBatchNumber.Size = new System.Drawing.Size(200, 23);
            this.txtBatchNumber.TabIndex = 5;
            this.txtBatchNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddSupplier
            // 
            this.ddSupplier.Location = new System.Drawing.Point(128, 128);
            this.ddSupplier.Name = "ddSupplier";
            this.ddSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
            this.ddSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddSupplier.TabIndex = 6;
            this.ddSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.AllowNull = false;
            this.dtpPurchase.AutoSize = false;
            this.dtpPurchase.DateButtons.Add(dateButton2);
            this.dtpPurchase.Location = new System.Drawing.Point(128, 32);
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.NonAutoSizeHeight = 21;
            this.dtpPurchase.Size = new System.Drawing.Size(200, 23);
            this.dtpPurchase.TabIndex = 2;
            this.dtpPurchase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(16, 128);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(104, 23);
            this.lblSupplier.StyleSetName = "OptionalLabel";
            this.lblSupplier.TabIndex = 605;
            this.lblSupplier.Text = "Supplier:";
            // 
            // numPrice
            // 
            this.numPrice.Location = new System.Drawing.Point(128, 80);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 4;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Cost:";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(0, 32);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(120, 23);
            this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
            this.lblPurchaseDate.TabIndex = 587;
            this.lblPurchaseDate.Text = "Purchase Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Supplement details";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 131;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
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
            this.summaryBox.Unit = "supplement";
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
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // frmAddSupplement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlSummary);
            this.Name = "frmAddSupplement";
            this.Text = "Purchase Supplement";
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUsageUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUsageReason)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
