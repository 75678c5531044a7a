/*
 * Runs a three-page wizard (basic details, notes, summary) that records the purchase of a spray
 * and writes it to the farm database. The constructor sets defaults and can copy product fields
 * from an existing spray. Field checks run when each input is validated, and all of them run again
 * when the user leaves the basic details page. Save builds a new Spray from the controls, exposes
 * it through the Spray property, and commits it inside one connection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;

using ValraLin;

using ValraLin.Data;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using ValraLin.Controls.DrawFilters;

using RalveLia.Contacts;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Stock;
using RalveLia.Data.Db;
using Infragistics.Win;

namespace RalveLia.Stock.SprayItems
{
    /// <summary>
    /// Wizard dialog for a spray purchase; callers read Spray after the dialog closes to get the
    /// record that was written.
    /// </summary>
    public class frmAddSpray : ValraLin.Forms.WizardForm
    {
        public frmAddSpray() : this(null)
        {
        }

        /// <summary>
        /// The optional spray is used only as a template. Product name, type, purchase unit, MAPP,
        /// LERAP, active ingredient, harvest interval, supplier and usage unit are copied. Purchase
        /// date, batch, quantity, price, expiry and notes keep their blank defaults.
        /// </summary>
        public frmAddSpray(Spray spray)
        {
            InitializeComponent();

            Spray = spray;

            SetHeader("Purchase Spray");

            optLerap.DrawFilter = new NoFocusRect();

            dtpPurchase.Value = DateTime.Today;

            // An empty expiry is allowed and is saved as Constants.BLANK_FUTURE_DATE.
            dtpExpiry.Clear();

            numQty.UnitsList = new int[] { 201, 203, 102, 103, 200, 202 };
            numQty.Unit = 201;

            // The usage unit list only offers units compatible with the current purchase unit, so
            // it has to be filled after numQty.Unit is set.
            ddUsageUnit.Populate(Units.CompatibleValuePairs(numQty.Unit));
            ddUsageUnit.Value = 201;

            ddSupplier.ContactId = Settings.Stock.SpraySupplier;

            // Starts on the blank-char item (shown as "N/A"), so Lerap_Validation passes unless
            // the selection is cleared.
            optLerap.Value = ' ';

            // Panel keys are the Page constants, and the same keys are used by validation,
            // navigation and error grouping.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            pnlBasicDetails.BringToFront();
            ActiveControl = dtpPurchase;

            // With no template the defaults above stand.
            if (spray == null) return;

            // Refills the usage list for the template's purchase unit before its usage unit is
            // selected from it.
            ddUsageUnit.Populate(Units.CompatibleValuePairs(spray.PurchaseUnit));

            ddProductName.Text = spray.ProductName;
            ddSprayType.Text = spray.SprayType;

            numQty.Unit = spray.PurchaseUnit;

            txtMapp.Text = spray.MappNumber;
            optLerap.Value = spray.LerapCategory;

            ddActiveIngredient.Text = spray.ActiveIngredient;

            numHarvestInterval.Value = spray.HarvestInterval;

            ddSupplier.ContactId = spray.Supplier;
            ddUsageUnit.Value = spray.UsageUnit;

            // -1 is treated as "no selection", for example a stored usage unit that is not in the
            // compatible list; the purchase unit is used instead.
            if (ddUsageUnit.Value == -1) ddUsageUnit.Value = numQty.Unit;

            // Clears the template reference, so Spray stays null until Save runs.
            Spray = null;
        }

        /// <summary>
        /// Null until Save; after Save it is the newly built spray, never the template passed to
        /// the constructor.
        /// </summary>
        public Spray Spray { get; private set; }

        #region Basic Details Validation

        /// <summary>
        /// Clears this page's errors, lets every field check add its own errors, then asks the base
        /// form whether the page may be left.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);

            PurchaseDate_Validation();
            ProductName_Validation();
            Qty_Validation();
            Mapp_Validation();
            BatchNumber_Validation();
            Lerap_Validation();
            Supplier_Validation();
            Expiry_Validation();

            return CheckValidation(Page.BasicDetails);
        }

        #endregion

        #region Save

        /// <summary>
        /// Always creates a new Spray, even when the form was opened with a template.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            var spray = new Spray();

            spray.ProductName = ddProductName.Text;
            spray.PurchaseDate = dtpPurchase.Value;
            spray.Supplier = ddSupplier.ContactId;
            spray.MappNumber = txtMapp.Text;
            spray.BatchNumber = txtBatchNumber.Text;
            // Qty and PurchaseQty both start at the amount bought.
            spray.Qty = numQty.Value;
            spray.PurchaseQty = numQty.Value;
            spray.PurchaseUnit = numQty.Unit;
            // Same -1 fallback as the constructor: with no usage unit chosen, usage is measured in
            // the purchase unit.
            spray.UsageUnit = (ddUsageUnit.Value == -1) ? numQty.Unit : ddUsageUnit.Value;
            // Price is the total that the price editor works out for the purchased quantity, not
            // the raw editor value.
            spray.Price = numPrice.GetTotal(numQty.Value, 2);
            spray.Expiry = (dtpExpiry.Empty) ? Constants.BLANK_FUTURE_DATE : dtpExpiry.Value;
            spray.Notes = pnlNotes.Notes;
            spray.SprayType = ddSprayType.Text;
            // The cast expects one of the three char items from optLerap; Lerap_Validation flags a
            // null value on the basic details page.
            spray.LerapCategory = (char)optLerap.Value;
            spray.ActiveIngredient = ddActiveIngredient.Text;
            spray.HarvestInterval = numHarvestInterval.AsInteger;

            // Spray is assigned before the database work, so it already holds the new object if
            // Update throws.
            Spray = spray;

            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                // Commit is reached only after Update returns. The using block disposes the
                // connection whether or not it is reached.
                connection.Open(true);

                Status = "Saving Spray";

                Spray.Update();

                connection.Commit();
            }
        }

        #endregion

        #region Panel Navigation

        /// <summary>
        /// Only the basic details page adds its own check; for other pages the base result stands.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            if (e.Index == Page.BasicDetails) e.Passed = ValidationBasicDetails();
        }

        /// <summary>
        /// Every page resizes the form to the same height; the focus target differs per page.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails: ReSizeForm(384); ActiveControl = dtpPurchase; break;
                case Page.Notes: ReSizeForm(384); ActiveControl = pnlNotes; break;
                case Page.Summary:
                    ReSizeForm(384);
                    // The summary is rebuilt on each visit, so it reflects later edits. For
                    // example, quantity 1234.5 formats as "1,234.50" followed by the unit name.
                    summaryBox.Fill(1,
                        "Name: " + ddProductName.Text,
                        "Type: " + ddSprayType.Text,
                        "Qty: " + numQty.Value.ToString("#,##0.00") + " " + Units.ToString(numQty.Unit));
                    break;
            }
        }

        #endregion

        #region Controller Events

        /// <summary>
        /// On OK the product fields are overwritten from the selected match. The dialog's warning
        /// choice is saved to settings even when it is cancelled.
        /// </summary>
        private void picFindSpray_Click(object sender, System.EventArgs e)
        {
            using (var frm = new frmFindSpray(Settings.Stock.SprayHseFavourites,
                                              Settings.Stock.SprayHseWarning))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ddProductName.Text = frm.Selected.PesticideName;
                    txtMapp.Text = frm.Selected.MappNo;
                    optLerap.Value = frm.Selected.LerapCategory;
                    ddActiveIngredient.Text = frm.Selected.ActiveIngredients;
                }

                Settings.Stock.SprayHseWarning = frm.ShowWarning;
                Settings.Stock.Save();
            }
        }

        /// <summary>
        /// Keeps the current usage unit if it is still compatible with the new purchase unit. If it
        /// is not, the list refill leaves it empty and the purchase unit is chosen.
        /// </summary>
        private void numQty_UnitChanged(object sender, System.EventArgs e)
        {
            var selectedIndex = ddUsageUnit.Value;

            ddUsageUnit.Populate(Units.CompatibleValuePairs(numQty.Unit));

            ddUsageUnit.Value = selectedIndex;

            if (ddUsageUnit.Empty) ddUsageUnit.Value = numQty.Unit;
        }

        #endregion

        #region Detail Validation

        /// <summary>
        /// These Validating handlers rerun one field's check as focus leaves it, so errors appear
        /// before the page is left. None of them cancel the focus change.
        /// </summary>
        private void dtpPurchase_Validating(object sender, CancelEventArgs e)
        {
            PurchaseDate_Validation();
        }

        private void ddProductName_Validating(object sender, CancelEventArgs e)
        {
            ProductName_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void txtMapp_Validating(object sender, CancelEventArgs e)
        {
            Mapp_Validation();
        }

        private void txtBatchNumber_Validating(object sender, CancelEventArgs e)
        {
            BatchNumber_Validation();
        }

        private void optLerap_Validating(object sender, CancelEventArgs e)
        {
            Lerap_Validation();
        }

        private void ddSupplier_Validating(object sender, CancelEventArgs e)
        {
            Supplier_Validation();
        }

        private void dtpExpiry_Validating(object sender, CancelEventArgs e)
        {
            Expiry_Validation();
        }

        /// <summary>
        /// Each check clears its own error first, so a corrected field loses a stale message. Only
        /// the date part is compared, so any time today passes.
        /// </summary>
        private void PurchaseDate_Validation()
        {
            ClearError(Page.BasicDetails, dtpPurchase);

            if (dtpPurchase.Value.Date > DateTime.Today)
            {
                AddError(Page.BasicDetails, ValidationMessage.DateFuture("Purchase date", Priority.Medium), dtpPurchase, lblPurchaseDate);
            }
        }

        private void ProductName_Validation()
        {
            ClearError(Page.BasicDetails, ddProductName);

            if (ddProductName.Empty())
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Spray name", Priority.High), ddProductName, lblProductName);
            }
        }

        private void Qty_Validation()
        {
            ClearError(Page.BasicDetails, numQty);

            // Only an exact zero counts as missing.
            if (numQty.Value == 0)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Quantity purchased", Priority.High), numQty, lblQty);
            }
        }

        private void Mapp_Validation()
        {
            ClearError(Page.BasicDetails, txtMapp);

            if (txtMapp.Empty())
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("MAPP number", Priority.Medium), txtMapp, lblMapp);
            }
        }

        private void BatchNumber_Validation()
        {
            ClearError(Page.BasicDetails, txtBatchNumber);

            if (txtBatchNumber.Empty())
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Batch number", Priority.High), txtBatchNumber, lblBatchNumber);
            }
        }

        private void Lerap_Validation()
        {
            ClearError(Page.BasicDetails, optLerap);

            if (optLerap.Value == null)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect(" LERAP category", Priority.High), optLerap, lblLerap);
            }
        }

        private void Supplier_Validation()
        {
            ClearError(Page.BasicDetails, ddSupplier);

            if (ddSupplier.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Supplier", Priority.High), ddSupplier, lblSupplier);
            }
        }

        private void Expiry_Validation()
        {
            ClearError(Page.BasicDetails, dtpExpiry);

            // Skipped when no expiry is entered. An expiry equal to the purchase date passes.
            if (!dtpExpiry.Empty && dtpExpiry.Value < dtpPurchase.Value)
            {
                AddError(Page.BasicDetails, ValidationMessage.DateBefore("Expiry date", "Purchase date", Priority.High), dtpExpiry, lblExpiry);
            }
        }

        #endregion

        #region Navigate Control

        /// <summary>
        /// Shared KeyUp handler for every input; keyboard movement between controls is left to the
        /// base form.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        #region Form Windows Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds designer components; released in Dispose.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel pnlDefaults;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpPurchase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddProductName;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        private ValraLin.Controls.NumberEditors.PriceEditor numPrice;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddSupplier;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private Infragistics.Win.Misc.UltraLabel lblBatchNumber;
        private UltraTextEditor txtBatchNumber;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
        private ValraLin.Controls.DropDowns.IntDropDown ddUsageUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Editors.DateEditor dtpExpiry;
        private Infragistics.Win.Misc.UltraLabel lblExpiry;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddSprayType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel lblLerap;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optLerap;
        private Infragistics.Win.Misc.UltraLabel lblMapp;
        private UltraTextEditor txtMapp;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Controls.NumberEditors.PaddedEditor numHarvestInterval;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddActiveIngredient;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.Buttons.FindButton picFindSpray;

        /// <summary>
        /// Designer layout. It wires each input's KeyUp to OnNavigateControl and the mandatory
        /// fields' Validating events to their handlers. It gives optLerap the values ' ', 'A' and
        /// 'B', and hides the notes and summary panels until the wizard shows them.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find spray", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddSpray));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDefaults = new System.Windows.Forms.Panel();
            this.dtpExpiry = new ValraLin.Controls.Editors.DateEditor();
            this.lblExpiry = new Infragistics.Win.Misc.UltraLabel();
            this.ddUsageUnit = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.picFindSpray = new ValraLin.Controls.Buttons.FindButton();
            this.numHarvestInterval = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ddActiveIngredient = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMapp = new Infragistics.Win.Misc.UltraLabel();
            this.txtMapp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.optLerap = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblLerap = new Infragistics.Win.Misc.UltraLabel();
            this.ddSprayType = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.lblBatchNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtBatchNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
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
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUsageUnit)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddActiveIngredient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMapp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optLerap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSprayType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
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
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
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
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 328);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(368, 72);
            this.pnlDefaults.TabIndex = 2;
            // 
            // dtpExpiry
            // 
            this.dtpExpiry.AutoSize = false;
            this.dtpExpiry.DateButtons.Add(dateButton1);
            this.dtpExpiry.Location = new System.Drawing.Point(128, 32);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.NonAutoSizeHeight = 21;
            this.dtpExpiry.NullDateLabel = "if different";
            this.dtpExpiry.Size = new System.Drawing.Size(200, 23);
            this.dtpExpiry.TabIndex = 3;
            this.dtpExpiry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpExpiry.Validating += new System.ComponentModel.CancelEventHandler(this.dtpExpiry_Validating);
            // 
            // lblExpiry
            // 
            this.lblExpiry.Location = new System.Drawing.Point(16, 32);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Size = new System.Drawing.Size(104, 23);
            this.lblExpiry.StyleSetName = "OptionalLabel";
            this.lblExpiry.TabIndex = 643;
            this.lblExpiry.Text = "Expiry Date:";
            // 
            // ddUsageUnit
            // 
            this.ddUsageUnit.AutoSize = false;
            this.ddUsageUnit.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddUsageUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddUsageUnit.Location = new System.Drawing.Point(128, 8);
            this.ddUsageUnit.Name = "ddUsageUnit";
            this.ddUsageUnit.Size = new System.Drawing.Size(200, 23);
            this.ddUsageUnit.TabIndex = 2;
            this.ddUsageUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 641;
            this.ultraLabel1.Text = "Usage Unit";
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 304);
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
            this.panel8.ClientArea.Controls.Add(this.picFindSpray);
            this.panel8.ClientArea.Controls.Add(this.numHarvestInterval);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel8.ClientArea.Controls.Add(this.ddActiveIngredient);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel8.ClientArea.Controls.Add(this.lblMapp);
            this.panel8.ClientArea.Controls.Add(this.txtMapp);
            this.panel8.ClientArea.Controls.Add(this.optLerap);
            this.panel8.ClientArea.Controls.Add(this.lblLerap);
            this.panel8.ClientArea.Controls.Add(this.ddSprayType);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel8);
            this.panel8.ClientArea.Controls.Add(this.lblQty);
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.lblBatchNumber);
            this.panel8.ClientArea.Controls.Add(this.txtBatchNumber);
            this.panel8.ClientArea.Controls.Add(this.ddProductName);
            this.panel8.ClientArea.Controls.Add(this.lblProductName);
            this.panel8.ClientArea.Controls.Add(this.ddSupplier);
            this.panel8.ClientArea.Controls.Add(this.dtpPurchase);
            this.panel8.ClientArea.Controls.Add(this.lblSupplier);
            this.panel8.ClientArea.Controls.Add(this.numPrice);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.lblPurchaseDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 280);
            this.panel8.TabIndex = 1;
            // 
            // picFindSpray
            // 
            this.picFindSpray.Location = new System.Drawing.Point(336, 32);
            this.picFindSpray.Name = "picFindSpray";
            this.picFindSpray.Size = new System.Drawing.Size(23, 23);
            this.picFindSpray.TabIndex = 658;
            ultraToolTipInfo1.ToolTipText = "Find spray";
            this.ToolTipController.SetUltraToolTip(this.picFindSpray, ultraToolTipInfo1);
            this.picFindSpray.Click += new System.EventHandler(this.picFindSpray_Click);
            // 
            // numHarvestInterval
            // 
            this.numHarvestInterval.DecimalLength = 0;
            this.numHarvestInterval.Location = new System.Drawing.Point(128, 248);
            this.numHarvestInterval.Name = "numHarvestInterval";
            this.numHarvestInterval.RightText = "days";
            this.numHarvestInterval.Size = new System.Drawing.Size(200, 23);
            this.numHarvestInterval.TabIndex = 12;
            this.numHarvestInterval.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 248);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 657;
            this.ultraLabel3.Text = "Harvest Interval:";
            // 
            // ddActiveIngredient
            // 
            this.ddActiveIngredient.AutoSize = false;
            this.ddActiveIngredient.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddActiveIngredient.Key = "RalveLia.Stock.SprayActiveIngredient";
            this.ddActiveIngredient.Location = new System.Drawing.Point(128, 224);
            this.ddActiveIngredient.MaxLength = 255;
            this.ddActiveIngredient.Name = "ddActiveIngredient";
            this.ddActiveIngredient.Size = new System.Drawing.Size(200, 23);
            this.ddActiveIngredient.TabIndex = 11;
            this.ddActiveIngredient.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(-8, 224);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 656;
            this.ultraLabel2.Text = "Active Ingredients:";
            // 
            // lblMapp
            // 
            this.lblMapp.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblMapp.Location = new System.Drawing.Point(8, 128);
            this.lblMapp.Name = "lblMapp";
            this.lblMapp.Size = new System.Drawing.Size(112, 23);
            this.lblMapp.StyleSetName = "MandatoryLabel";
            this.lblMapp.TabIndex = 654;
            this.lblMapp.Text = "MAPP Number:";
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            this.ToolTipController.SetUltraToolTip(this.lblMapp, ultraToolTipInfo2);
            // 
            // txtMapp
            // 
            this.txtMapp.AutoSize = false;
            this.txtMapp.Location = new System.Drawing.Point(128, 128);
            this.txtMapp.MaxLength = 30;
            this.txtMapp.Name = "txtMapp";
            this.txtMapp.Size = new System.Drawing.Size(200, 23);
            this.txtMapp.TabIndex = 7;
            this.txtMapp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtMapp.Validating += new System.ComponentModel.CancelEventHandler(this.txtMapp_Validating);
            // 
            // optLerap
            // 
            valueListItem1.DataValue = ' ';
            valueListItem1.DisplayText = "N/A";
            valueListItem2.DataValue = 'A';
            valueListItem2.DisplayText = "A";
            valueListItem3.DataValue = 'B';
            valueListItem3.DisplayText = "B";
            this.optLerap.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optLerap.ItemSpacingHorizontal = 20;
            this.optLerap.Location = new System.Drawing.Point(128, 176);
            this.optLerap.Name = "optLerap";
            this.optLerap.Size = new System.Drawing.Size(200, 23);
            this.optLerap.TabIndex = 9;
            this.optLerap.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.optLerap.Validating += new System.ComponentModel.CancelEventHandler(this.optLerap_Validating);
            // 
            // lblLerap
            // 
            this.lblLerap.Location = new System.Drawing.Point(0, 176);
            this.lblLerap.Name = "lblLerap";
            this.lblLerap.Size = new System.Drawing.Size(120, 23);
            this.lblLerap.StyleSetName = "MandatoryLabel";
            this.lblLerap.TabIndex = 652;
            this.lblLerap.Text = "LERAP Category:";
            // 
            // ddSprayType
            // 
            this.ddSprayType.AutoSize = false;
            this.ddSprayType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSprayType.Key = "RalveLia.Stock.SprayVariety";
            this.ddSprayType.Location = new System.Drawing.Point(128, 56);
            this.ddSprayType.MaxLength = 20;
            this.ddSprayType.Name = "ddSprayType";
            this.ddSprayType.Size = new System.Drawing.Size(200, 23);
            this.ddSprayType.TabIndex = 3;
            this.ddSprayType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 651;
            this.ultraLabel8.Text = "Spray Type:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 80);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 649;
            this.lblQty.Text = "Purchase Qty:";
            // 
            // numQty
            // 
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 80);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 5;
            this.numQty.UnitChanged += new System.EventHandler(this.numQty_UnitChanged);
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.Location = new System.Drawing.Point(8, 152);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(112, 23);
            this.lblBatchNumber.StyleSetName = "MandatoryLabel";
            this.lblBatchNumber.TabIndex = 647;
            this.lblBatchNumber.Text = "Batch Number:";
            // 
            // txtBatchNumber
            // 
            this.txtBatchNumber.AutoSize = false;
            this.txtBatchNumber.Location = new System.Drawing.Point(128, 152);
            this.txtBatchNumber.MaxLength = 30;
            this.txtBatchNumber.Name = "txtBatchNumber";
            this.txtBatchNumber.Size = new System.Drawing.Size(200, 23);
            this.txtBatchNumber.TabIndex = 8;
            this.txtBatchNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtBatchNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtBatchNumber_Validating);
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddProductName.Key = "RalveLia.Stock.SprayName";
            this.ddProductName.Location = new System.Drawing.Point(128, 32);
            this.ddProductName.MaxLength = 20;
            this.ddProductName.Name = "ddProductName";
            this.ddProductName.Size = new System.Drawing.Size(200, 23);
            this.ddProductName.TabIndex = 2;
            this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductName_Validating);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(0, 32);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(120, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 645;
            this.lblProductName.Text = "Spray Name:";
            // 
            // ddSupplier
            // 
            this.ddSupplier.Location = new System.Drawing.Point(128, 200);
            this.ddSupplier.Name = "ddSupplier";
            this.ddSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.NotHide;
            this.ddSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddSupplier.TabIndex = 10;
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
            this.lblSupplier.Location = new System.Drawing.Point(16, 200);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(104, 23);
            this.lblSupplier.StyleSetName = "MandatoryLabel";
            this.lblSupplier.TabIndex = 605;
            this.lblSupplier.Text = "Supplier:";
            // 
            // numPrice
            // 
            this.numPrice.Location = new System.Drawing.Point(128, 104);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 6;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 104);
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
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Spray details";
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
            this.summaryBox.Unit = "spray";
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
            // frmAddSpray
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlSummary);
            this.Name = "frmAddSpray";
            this.Text = "Purchase Spray";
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
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddActiveIngredient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMapp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optLerap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSprayType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #region Helper Classes

        /// <summary>
        /// Wizard page indices in the order the panels are added.
        /// </summary>
        static class Page
        {
            public const int BasicDetails = 0;
            public const int Notes = 1;
            public const int Summary = 2;
        }

        #endregion
    }
}
