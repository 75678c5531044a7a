/*
 * Runs a three-page wizard (basic details, notes, summary) that records a purchase of semen
 * straws. The constructor sets defaults and, when given a Semen, copies its name, eartag, AI code
 * and supplier into the fields before clearing the property. Each basic-details check is run from
 * its control's Validating event, and all of them run again when the wizard validates page 0. Save
 * builds a new Semen and writes it on one connection. If the bull eartag and name are filled and
 * no animal loads for that eartag, Save also creates a male animal from the extra bull fields
 * before committing. CreateBullCheck uses the same test to decide whether those extra fields are
 * shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using RalveLia.Contacts.PersonItems;
using ValraLin;
using ValraLin.Data;
using ValraLin.Cattle.BreedItems;
using ValraLin.Cattle.EartagItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common;
using RalveLia.Data.Stock;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using ValraLin.Controls.Buttons;
using Db = RalveLia.Data.Db;


namespace RalveLia.Stock.SemenItems
{
    public partial class frmAddSemen : WizardForm
    {
        #region Constructor

        /// <summary>
        /// Passing null means no fields are prefilled.
        /// </summary>
        public frmAddSemen() : this(null) {}

        public frmAddSemen(Semen semen)
        {
            InitializeComponent();

            // Held only long enough to serve as a template for the fields below.
            Semen = semen;

            SetHeader("Purchase Semen");

            // Dropdowns..
            ddPolled.Populate(Polled.ValuePairs());

            // Defaults..
            dtpPurchase.Value = DateTime.Today;
            // Supplier defaults to the stock setting; a template's supplier replaces it further
            // down.
            ddSupplier.ContactId = Settings.Stock.SemenSupplier;
            dtpBirthDate.Clear();

            // Setup wizard...
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            ActiveControl = dtpPurchase;

            if (Semen == null) return;

            ddProductName.Text = Semen.ProductName;
            if (Semen.BullEartag != string.Empty)
                tagBull.Eartag = Semen.BullEartag;
            txtBatchNumber.Text = Semen.BatchNumber;
            ddSupplier.ContactId = Semen.Supplier;
            // Reset so that Semen stays null until Save assigns the record actually written.
            Semen = null;
        }

        #endregion


        #region Properties

        public Semen Semen { get; private set; }

        /// <summary>
        /// Page keys used when adding panels, clearing errors and switching after navigation.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Notes = 1;
            public const int Summary = 2;
        }

        #endregion


        #region Validation

        /// <summary>
        /// Every check runs even after one fails, so all errors on the page are collected before
        /// CheckValidation gives the result.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);

            PurchaseDate_Validation();
            ProductName_Validation();
            Bull_Validation();
            Qty_Validation();
            BatchNumber_Validation();
            Supplier_Validation();

            return CheckValidation(Page.BasicDetails);
        }

        #endregion


        #region Save

        protected override void Save()
        {
            Status = "Preparing Save";

            // Get the values..
            var semen = new Semen
            {
                ProductName = ddProductName.Text,
                PurchaseDate = dtpPurchase.Value,
                Supplier = ddSupplier.ContactId,
                BatchNumber = txtBatchNumber.Text,
                Qty = numQty.AsInteger,
                PurchaseQty = numQty.AsInteger,
                Price = numPrice.GetTotal(numQty.AsInteger),
                Notes = pnlNotes.Notes,
                BullEartag = tagBull.Eartag,
                LotNumber = txtLotNumber.Text
            };

            Semen = semen;

            // Save to database...
            using (var c = Db.Farm.Connection.DbConnection)
            {
                // The semen record and any new animal are written on this one connection and
                // committed together at the end.
                c.Open(true);

                Status = "Saving Semen";
                Semen.Update();

                // Create animal if applicable..
                if (!tagBull.Empty && !ddProductName.Empty() && AnimalFactory.Load(tagBull.Eartag) == null)
                {
                    // Name is split into prefix and name parts, each cut to 50 characters; no
                    // breed gives "UNK" and no polled choice gives 0.
                    var heifer = new Animal
                    {
                        Eartag = tagBull.Eartag,
                        PedigreePrefix = NameTools.SplitName(ddProductName.Text).Item1.Truncate(50),
                        PedigreeName = NameTools.SplitName(ddProductName.Text).Item2.Truncate(50),
                        Breed = ddBreed.Empty ? "UNK" : ddBreed.BreedCode,
                        DateOfBirth = dtpBirthDate.Value,
                        PedigreeNumber = txtPedHbn.Text,
                        Polled = ddPolled.Empty ? 0 : ddPolled.Value,
                        CattleStatus = CattleStatus.ActiveMaleCattle,
                    };

                    heifer.Update();
                    heifer.ReSync();
                    heifer.UpdateChildren();
                }
                // ..end

                // All done...
                c.Commit();
            }
        }

        #endregion


        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs once the form loads so a prefilled eartag and name can reveal the bull panel.
            CreateBullCheck();
        }

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Basic details..
            if (e.Index == Page.BasicDetails) e.Passed = ValidationBasicDetails();
        }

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
                    // Built from the current field values each time the summary page is reached.
                    summaryBox.Fill(numQty.AsInteger, "Bull Name: " + ddProductName.Text, "Bull Eartag: " + tagBull.Eartag, "AI Code: " + txtBatchNumber.Text);
                    break;
            }
        }
        #endregion

        #region Methods

        private void CreateBullCheck()
        {
            // Visible only when both eartag and name are filled and no animal exists for that
            // eartag, e.g. a bull already on file keeps the panel hidden.
            pnlBull.Visible = !tagBull.Empty && !ddProductName.Empty() && AnimalFactory.Load(tagBull.Eartag) == null;
        }

        #endregion


        #region Event Handlers

        /// <summary>
        /// On OK, fills eartag, name and breed from the chosen male animal; cancelling leaves the
        /// fields as they were.
        /// </summary>
        private void btnFindBull_Click(object sender, EventArgs e)
        {
            // Find a bull
            using (var frm = new Common.Cattle.AnimalItems.frmFindAnimal((int)Animal.Gender.Male))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                tagBull.Eartag = frm.Selected.Eartag;
                ddProductName.Text = frm.Selected.FullPedigreeName;
                ddBreed.BreedCode = frm.Selected.Breed;
            }
        }

        /// <summary>
        /// Opens the breed dropdown's own search.
        /// </summary>
        private void picFindBreed_Click(object sender, EventArgs e)
        {
            ddBreed.Find();
        }

        private void ddProductName_Leave(object sender, EventArgs e)
        {
            CreateBullCheck();
        }

        private void tagBull_Leave(object sender, EventArgs e)
        {
            CreateBullCheck();
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Every editor's KeyUp is routed here and on to the base form's NavigateControl.
            NavigateControl(sender, e);
        }

        #region Validation Event Handlers

        /// <summary>
        /// The Validating handlers never set e.Cancel, so focus can still leave a field that has an
        /// error; the error is only recorded.
        /// </summary>
        private void dtpPurchase_Validating(object sender, CancelEventArgs e)
        {
            PurchaseDate_Validation();
        }

        private void ddProductName_Validating(object sender, CancelEventArgs e)
        {
            ProductName_Validation();
        }

        private void tagBull_Validating(object sender, CancelEventArgs e)
        {
            Bull_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void txtBatchNumber_Validating(object sender, CancelEventArgs e)
        {
            BatchNumber_Validation();
        }

        private void ddSupplier_Validating(object sender, CancelEventArgs e)
        {
            Supplier_Validation();
        }

        #endregion

        #region Validation

        private void PurchaseDate_Validation()
        {
            // The control's old error is cleared first so that re-checking the same field never
            // stacks errors.
            ClearError(Page.BasicDetails, dtpPurchase);

            // A date of today or earlier passes; tomorrow gets the future-date error.
            if (dtpPurchase.Value.Date <= DateTime.Today) return;
            AddError(Page.BasicDetails, ValidationMessage.DateFuture("Purchase date"), dtpPurchase, lblPurchaseDate);
        }

        private void ProductName_Validation()
        {
            ClearError(Page.BasicDetails, ddProductName);

            if (!ddProductName.Empty()) return;
            AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Bull's name", 0), ddProductName, lblProductName);
        }

        private void Bull_Validation()
        {
            ClearError(Page.BasicDetails, tagBull);

            // The eartag editor returns its own list of messages, and all of them are added
            // against it at once.
            AddErrorRange(Page.BasicDetails, tagBull.Validation(), tagBull, lblBull);
        }


        private void Qty_Validation()
        {
            ClearError(Page.BasicDetails, numQty);

            // Any non-zero count passes, e.g. 5; an entry of 0 straws gets the missing-value
            // error.
            if (numQty.Value != 0) return;
            AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Straws purchased", 0), numQty, lblQty);
        }

        private void BatchNumber_Validation()
        {
            ClearError(Page.BasicDetails, txtBatchNumber);

            if (!txtBatchNumber.Empty()) return;
            AddError(Page.BasicDetails, ValidationMessage.MissingEnter("AI Code", 1), txtBatchNumber, lblBatchNumber);
        }

        private void Supplier_Validation()
        {
            ClearError(Page.BasicDetails, ddSupplier);

            if (!ddSupplier.Empty) return;
            // A supplier must be selected, even though the constructor pre-selects the default
            // one.
            AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Supplier"), ddSupplier, lblSupplier);
        }

        #endregion

        #endregion
    }
}
