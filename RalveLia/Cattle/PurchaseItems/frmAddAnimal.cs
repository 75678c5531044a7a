/*
 * Collects one purchased animal's details across tabbed pages, checks them and turns them into a
 * PurchaseExtension. The constructor and Clear fill the drop-downs and apply the purchase
 * defaulting settings. When the eartag is validated, the form looks the animal up. If one exists
 * and the user confirms a re-purchase, the form is filled from it and the animal is kept in
 * rePurchaseAnimal. Validation runs per-field checks that each clear and re-add their own errors
 * on a page, and Save copies the controls into Purchase. rePurchaseAnimal, arrival and the checked
 * state of the ET and AI headers are shared between these steps.
 */
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.ManagementGroupItems;
using RalveLia.Cattle.ManagementPenItems;
using RalveLia.Common.Cattle.ManagementTagItems;
using RalveLia.Contacts.CountryItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Cattle.EartagItems;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.PurchaseItems
{
    /// <summary>
    /// Add an animal
    /// </summary>
    public partial class frmAddAnimal : EditTabForm
    {

        #region Fields

        /// <summary>
        /// Animal historically purchased
        /// </summary>
        private Animal rePurchaseAnimal;

        /// <summary>
        /// When the animal arrived
        /// </summary>
        private DateTime arrival;

        #endregion Fields

        #region Events

        /// <summary>
        /// Duplicate check has occurred for the Eartag
        /// </summary>
        public event DuplicateCheckEventHandler DuplicateCheck;

        #endregion Events

        // --------------------------- METHODS --------------------------- //

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the  frmAddAnimal class.
        /// </summary>
        public frmAddAnimal()
        {
            // Must come first, because every following line uses controls that InitializeComponent
            // creates.
            this.InitializeComponent();
            this.SetHeader("Add Animal", "Purchase");

            // The IntDropDowns are filled from their enums' value pairs before any of their Value
            // properties are assigned below.
            ddStatus.Populate(Data.Cattle.Enums.CattleStatus.ValuePairs());
            ddAssurance.Populate(Data.Common.Enums.LivestockAssurance.ValuePairs());
            ddPolled.Populate(Data.Cattle.Enums.Polled.ValuePairs());
            ddCalvingEase.Populate(Data.Cattle.Enums.CalvingEase.LongValuePairs());
            ddProductionType.Populate(Data.Cattle.Enums.ProductionType.ValuePairs());

            // Defaults apply only when defaulting is on and UseCaseKeyboard is set; otherwise only
            // assurance is reset to 0. Unlike Clear, status and breed are applied here without the
            // -1 and empty checks.
            var purchasing = Data.Settings.Cattle.PurchaseDefaulting;
            if (purchasing.Defaulting != Data.Cattle.Enums.Defaulting.NoDefaulting && purchasing.UseCaseKeyboard)
            {
                ddStatus.Value = purchasing.CattleStatus;
                ddBreed.BreedCode = purchasing.Breed;
                ddManagementGroup.GroupId = purchasing.ManagementGroup;
                ddManagementPen.PenId = purchasing.ManagementPen;
                ddAssurance.Value = purchasing.Assurance;
                numPrice.Value = purchasing.Price;
                ddPreviousOwner.ContactId = purchasing.PreviousOwner;
            }
            else
            {
                ddAssurance.Value = 0;
            }
            // Both dates start empty, so the birth date has to be entered; BirthDate_Validation
            // reports an empty one.
            dtpBirthDate.Clear();
            dtpAiDate.Clear();

            // Assigned after the defaulted BreedCode above, so this last-used breed text is the
            // later of the two assignments.
            ddBreed.Text = Data.Globals.BusinessDetails.Cattle.LastBreedUsed;
            ddPolled.Value = 0;
            ddCalvingEase.Value = 0;
            ddProductionType.Value = 0;
        }

        #endregion Constructors

        #region Page

        /// <summary>
        /// Positions in the Pages of tbcTabs
        /// </summary>
        private static class Page
        {
            /// <summary>
            /// Page indices passed as the tab argument of ClearError, AddError and AddErrorRange,
            /// so each error is filed against a page: basic details for most fields, Pedigree for
            /// the AI date, Et for the genetic dam.
            /// </summary>
            public const int BasicDetails = 0;
            public const int Pedigree = 1;
            public const int Et = 2;
        }

        #endregion Page

        #region Properties

        /// <summary>
        /// Get the filled purchase
        /// </summary>
        public PurchaseExtension Purchase { get; private set; }

        /// <summary>
        /// Set the Eartag before control shows
        /// </summary>
        public string Eartag
        {
            // Write-only and forwarded straight to the editor; the existing-animal lookup does not
            // run here, only in tagEartag_Validating.
            set => tagEartag.Eartag = value;
        }

        /// <summary>
        /// Set the date arrival date for date validation
        /// </summary>
        public DateTime Arrival
        {
            // Write-only. If it is never set, arrival keeps DateTime's default of MinValue, so any
            // entered birth date is later than it and BirthDate_Validation reports an error.
            set => this.arrival = value;
        }

        #endregion Properties

        #region Procedures

        /// <summary>
        /// Perform the validation
        /// </summary>
        /// <returns>Pass or fail</returns>
        protected override Boolean Validation()
        {
            // Starts from no errors; each check below also clears its own control's error before
            // adding, so the per-control Validating handlers can reuse them.
            this.ClearAllErrors();

            // true turns on the database exists check, which the eartag's Validating handler skips
            // by passing false.
            this.Eartag_Validation(true);
            this.BirthDate_Validation();
            this.Status_Validation();
            this.Breed_Validation();
            this.Dam_Validation();
            this.Sire_Validation();
            this.GeneticDam_Validation();
            this.AiDate_Validation();

            // The result comes from the errors the base has collected, since none of the checks
            // above return a value.
            return base.CheckAllValidation();
        }

        /// <summary>
        /// Perform the save operation
        /// </summary>
        protected override void Save()
        {
            this.Status = "Creating Purchase";

            // New purchase or re-purchase of a known animal
            if (rePurchaseAnimal == null)
            {
                // A new purchase is built from the entered eartag alone; a re-purchase wraps the
                // animal that tagEartag_Validating loaded and the user confirmed.
                this.Purchase = new PurchaseExtension(tagEartag.Eartag);
            }
            else
            {
                this.Purchase = new PurchaseExtension(rePurchaseAnimal);
            }

            this.Purchase.Price = numPrice.Value;
            this.Purchase.PreviousOwner = ddPreviousOwner.ContactId;
            this.Purchase.Weight = numWeight.Value;
            this.Purchase.Temperature = numTemperature.Value;
            this.Purchase.DateOfBirth = dtpBirthDate.Value;
            this.Purchase.CattleStatus = ddStatus.Value;
            this.Purchase.Breed = ddBreed.Text;
            this.Purchase.Sire = tagSire.Eartag;
            // With ET checked, the basic-page Dam field holds the surrogate, so the genetic dam
            // comes from the ET page. Unchecked, the Dam field is the genetic dam and the
            // surrogate is empty.
            this.Purchase.GeneticDam = hdrEt.Checked ? tagGeneticDam.Eartag : tagDam.Eartag;
            this.Purchase.EtSurrogateDam = hdrEt.Checked ? tagDam.Eartag : String.Empty;
            this.Purchase.ManagementTag = txtMTag.Text;
            this.Purchase.ManagementTagColour = txtMTag.Colour;
            this.Purchase.ManagementGroup = ddManagementGroup.GroupId;
            this.Purchase.ManagementPen = ddManagementPen.PenId;
            // ET and AI values are kept only while their header is checked. Values left in the
            // hidden panels, for example from a re-purchase fill, are dropped here.
            this.Purchase.EtRef = hdrEt.Checked ? txtEtRef.Text : String.Empty;
            this.Purchase.PedigreePrefix = ddPedPrefix.Text;
            this.Purchase.PedigreeName = txtPedName.Text;
            this.Purchase.PedigreeRegister = ddPedRegister.Text;
            this.Purchase.PedigreeGrade = ddPedGrade.Text;
            this.Purchase.PedigreeNumber = txtPedHbn.Text;
            this.Purchase.PedigreePercentage = numPedPercent.Value;
            this.Purchase.Ai = hdrAi.Checked;
            // An unchecked AI header stores the library's blank date rather than whatever the
            // hidden date editor holds.
            this.Purchase.AiDate = hdrAi.Checked ? dtpAiDate.Value : ValraLin.Data.Constants.BLANK_DATE;
            this.Purchase.AiRef = hdrAi.Checked ? txtAiRef.Text : String.Empty;
            this.Purchase.Colour = ddColour.Text;
            this.Purchase.Polled = ddPolled.Value;
            this.Purchase.Herd = ddHerd.Text;
            this.Purchase.AnimalNotes = pnlNotes.Notes;
            this.Purchase.AssuranceScheme = ddAssurance.Value;
            this.Purchase.CalvingEase = ddCalvingEase.Value;
            this.Purchase.CountryOfOrigin = ddCountryOfOrigin.Country;
            this.Purchase.ProductionType = ddProductionType.Value;

            // PricePerKg reset after setter above
            this.Purchase.PricePerKg = this.Purchase.Weight == decimal.Zero
                ? decimal.Zero
                : Math.Round(this.Purchase.Price / this.Purchase.Weight, 2,
                    MidpointRounding.AwayFromZero);

            // PricePerKg above is Price / Weight rounded to 2 places, with midpoints rounded away
            // from zero: 500 / 320 = 1.5625 gives 1.56. A zero weight gives 0 instead of dividing
            // by zero. Price and Weight are then assigned again from the editors.
            this.Purchase.Price = numPrice.Value;
            this.Purchase.Weight = numWeight.Value;

            // Clears the "Creating Purchase" status set at the start.
            this.Status = String.Empty;
        }

        /// <summary>
        /// Clear the controls
        /// </summary>
        public void Clear()
        {
            tbcTabs.SelectedTab = tbcTabs.Tabs["Basic"];

            tagEartag.ClearIdentifier();
            // When RememberPurchaseManagementTag is set, the management tag carries over to the
            // next entry.
            if (!Data.Settings.Cattle.RememberPurchaseManagementTag)
            {
                txtMTag.Clear();
            }

            dtpBirthDate.Clear();
            tagDam.Clear();
            tagSire.Clear();
            hdrEt.Checked = false;
            tagGeneticDam.Clear();
            txtEtRef.Clear();

            // Same condition as in the constructor. Here status and breed are applied only when
            // the setting holds a value (-1 and empty mean none); otherwise the previous entry's
            // status and breed stay.
            var purchasing = Data.Settings.Cattle.PurchaseDefaulting;
            if (purchasing.Defaulting != Data.Cattle.Enums.Defaulting.NoDefaulting && purchasing.UseCaseKeyboard)
            {
                numPrice.Value = purchasing.Price;
                ddAssurance.Value = purchasing.Assurance;
                ddPreviousOwner.ContactId = purchasing.PreviousOwner;
                ddManagementGroup.GroupId = purchasing.ManagementGroup;
                ddManagementPen.PenId = purchasing.ManagementPen;

                if (purchasing.CattleStatus != -1)
                {
                    ddStatus.Value = purchasing.CattleStatus;
                }

                if (purchasing.Breed != String.Empty)
                {
                    ddBreed.BreedCode = purchasing.Breed;
                }
            }
            else
            {
                // Without defaulting, the ID-based drop-downs get -1 and price and assurance go to
                // zero. Status and breed are left as they were.
                numPrice.Value = decimal.Zero;
                ddAssurance.Value = 0;
                ddPreviousOwner.ContactId = -1;
                ddManagementGroup.GroupId = -1;
                ddManagementPen.PenId = -1;
            }

            numWeight.Value = decimal.Zero;
            ddPedPrefix.Clear();
            txtPedName.Clear();
            txtPedHbn.Clear();
            ddPedRegister.Clear();
            ddPedGrade.Clear();
            numPedPercent.Value = decimal.Zero;
            ddColour.Clear();
            ddCalvingEase.Value = 0;
            ddPolled.Value = 0;
            pnlNotes.Notes = String.Empty;
            hdrAi.Checked = false;
            hdrEt.Checked = false;
            // With no re-purchase animal, the next Save builds a new purchase from the eartag, and
            // full validation runs the exists check again.
            rePurchaseAnimal = null;

            // Runs last, so no error from the previous entry remains after the controls are reset.
            this.ClearAllErrors();
        }

        /// <summary>
        /// On the form loading
        /// </summary>
        /// <param name="e">Standard E</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus starts on the eartag, whose Validating handler drives the re-purchase lookup.
            base.ActiveControl = tagEartag;
        }

        #endregion Procedures

        #region Events

        /// <summary>
        /// Breed search
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private void picFindBreed_Click(Object sender, EventArgs e) =>
            ddBreed.Find();

        /// <summary>
        /// Calving ease search
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private void picFindCalvingEase_Click(Object sender, EventArgs e)
        {
            // The calving ease changes only when the finder returns OK; the using declaration
            // disposes the dialog when the handler ends.
            using var frmFind = new frmFindCalvingEase();
            if (frmFind.ShowDialog() == DialogResult.OK)
            {
                ddCalvingEase.Value = frmFind.CalvingEase;
            }
        }

        /// <summary>
        /// E.T. checked
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private void hdrEt_CheckedChanged(Object sender, EventArgs e)
        {
            // With ET on, the dam field means the surrogate and becomes optional. Dam_Validation
            // matches this by skipping the dam editor's own checks while ET is checked.
            pnlEt.Visible = hdrEt.Checked;
            lblDam.StyleSetName = hdrEt.Checked ? "OptionalLabel" : "MandatoryLabel";
            lblDam.Text = hdrEt.Checked ? "Surrogate Dam" : "Dam";
        }

        /// <summary>
        /// A.I. checked
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private void hdrAi_CheckedChanged(Object sender, EventArgs e) =>
            pnlAi.Visible = hdrAi.Checked;

        /// <summary>
        /// Eartag validating
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private void tagEartag_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs the partial check without the exists test, so that finding an existing animal
            // below can lead to a re-purchase offer instead of an error.
            this.Eartag_Validation(false);

            // If new validation different, clear the re-purchase
            if (rePurchaseAnimal != null && tagEartag.Eartag == rePurchaseAnimal.Eartag)
            {
                // Leaving the same eartag after a confirmed re-purchase keeps the filled fields
                // and does not ask again.
                return;
            }
            // Any other eartag drops the earlier re-purchase before the new lookup, so a declined
            // or failed lookup leaves none.
            rePurchaseAnimal = null;

            // A null result means the eartag is new, and the form is left as entered.
            var loadedAnimal = AnimalFactory.Load(tagEartag.Eartag);

            if (loadedAnimal == null)
            {
                return;
            }

            // Cancelling leaves rePurchaseAnimal null, so the full validation in Validation then
            // reports that an animal with this eartag exists.
            using var frmRePurchase = new frmRePurchase(loadedAnimal);
            if (frmRePurchase.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Fill
            tagEartag.Eartag = loadedAnimal.Eartag;
            dtpBirthDate.Value = loadedAnimal.DateOfBirth;
            ddStatus.Value = loadedAnimal.CattleStatus;
            ddBreed.Text = loadedAnimal.Breed;
            tagSire.Eartag = loadedAnimal.Sire;

            // ET is inferred from a non-empty stored surrogate. This mapping is the reverse of
            // Save's: the surrogate goes into the Dam field and the genetic dam onto the ET page.
            // Without ET, the genetic dam fills Dam and the ET field is emptied.
            hdrEt.Checked = loadedAnimal.EtSurrogateDam != String.Empty;
            tagDam.Eartag = hdrEt.Checked ? loadedAnimal.EtSurrogateDam : loadedAnimal.GeneticDam;
            tagGeneticDam.Eartag = hdrEt.Checked ? loadedAnimal.GeneticDam : String.Empty;

            txtMTag.Text = loadedAnimal.ManagementTag;
            ddManagementGroup.GroupId = loadedAnimal.ManagementGroup;
            ddManagementPen.PenId = loadedAnimal.ManagementPen;
            txtEtRef.Text = loadedAnimal.EtRef;

            ddPedPrefix.Text = loadedAnimal.PedigreePrefix;
            txtPedName.Text = loadedAnimal.PedigreeName;
            ddPedRegister.Text = loadedAnimal.PedigreeRegister;
            ddPedGrade.Text = loadedAnimal.PedigreeGrade;
            txtPedHbn.Text = loadedAnimal.PedigreeNumber;
            numPedPercent.Value = loadedAnimal.PedigreePercentage;

            hdrAi.Checked = loadedAnimal.Ai;
            // A non-AI animal shows today's date; Save ignores it because the header is unchecked.
            dtpAiDate.Value = hdrAi.Checked ? loadedAnimal.AiDate : DateTime.Today;
            txtAiRef.Text = loadedAnimal.AiRef;

            ddColour.Text = loadedAnimal.Colour;
            ddPolled.Value = loadedAnimal.Polled;
            ddHerd.Text = loadedAnimal.Herd;
            pnlNotes.Notes = loadedAnimal.AnimalNotes;
            ddAssurance.Value = loadedAnimal.AssuranceScheme;

            // Set only after a confirmed fill. Save uses it to choose re-purchase, and
            // Eartag_Validation uses it to skip the exists check.
            rePurchaseAnimal = loadedAnimal;
        }

        /// <summary>
        /// Date of birth validating
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private void dtpBirthDate_Validating(Object sender, System.ComponentModel.CancelEventArgs e) =>
            this.BirthDate_Validation();

        /// <summary>
        /// Status validating
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private void ddStatus_Validating(Object sender, System.ComponentModel.CancelEventArgs e) =>
            this.Status_Validation();

        /// <summary>
        /// Breed validating
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private void ddBreed_Validating(object sender, System.ComponentModel.CancelEventArgs e) =>
           this.Breed_Validation();

        /// <summary>
        /// Dam validating
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private void tagDam_Validating(Object sender, System.ComponentModel.CancelEventArgs e) =>
            this.Dam_Validation();

        /// <summary>
        /// Sire validating
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private void tagSire_Validating(Object sender, System.ComponentModel.CancelEventArgs e) =>
            this.Sire_Validation();

        /// <summary>
        /// Genetic dam validating
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private void tagGeneticDam_Validating(object sender, System.ComponentModel.CancelEventArgs e) =>
            this.GeneticDam_Validation();

        /// <summary>
        /// A.I. date validating
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private void dtpAiDate_Validating(object sender, System.ComponentModel.CancelEventArgs e) =>
            this.AiDate_Validation();

        /// <summary>
        /// Eartag validation
        /// </summary>
        /// <param name="fullValidate">Full validation, including exists checks</param>
        private void Eartag_Validation(Boolean fullValidate)
        {
            const Int32 Tab = Page.BasicDetails;

            this.ClearError(Tab, tagEartag);
            // Adds whatever format errors the eartag editor reports itself, such as a blank
            // eartag, which it treats as an error.
            this.AddErrorRange(Tab, tagEartag.Validation(), tagEartag, lblEartag);

            // Exists check only on full validation
            if (fullValidate && rePurchaseAnimal == null && AnimalFactory.Load(tagEartag.Eartag) != null)
            {
                // Returning here skips the list check, so an eartag that already exists gets one
                // error, not two.
                this.AddError(Tab, ValidationMessage.Exists("Animal with this eartag"), tagEartag, lblEartag);
                return;
            }

            // Subscribers answer whether the eartag is already in the caller's list. With several
            // subscribers, only the last handler's return value decides.
            if (DuplicateCheck != null && DuplicateCheck(tagEartag.Eartag))
            {
                this.AddError(Tab, ValidationMessage.Exists("Animal with this eartag", "list"), tagEartag, lblEartag);
            }
        }

        /// <summary>
        /// Birth date validation
        /// </summary>
        private void BirthDate_Validation()
        {
            const Int32 Tab = Page.BasicDetails;

            this.ClearError(Tab, dtpBirthDate);
            if (dtpBirthDate.Empty)
            {
                this.AddError(Tab, ValidationMessage.MissingEnter("Date of birth"), dtpBirthDate, lblDateOfBirth);
                return;
            }

            // After arrival date check
            if (dtpBirthDate.Value > arrival)
            {
                // The comparison is strict, so a birth date equal to arrival passes; DateTime
                // comparison includes the time of day.
                this.AddError(Tab, ValidationMessage.DateAfter("Date of birth", "Arrival date"), dtpBirthDate, lblDateOfBirth);
                return;
            }
        }

        /// <summary>
        /// Status validation
        /// </summary>
        private void Status_Validation()
        {
            const Int32 Tab = Page.BasicDetails;

            this.ClearError(Tab, ddStatus);
            if (ddStatus.Empty)
            {
                this.AddError(Tab, ValidationMessage.MissingSelect("Cattle status"), ddStatus, lblCattleStatus);
            }
        }

        /// <summary>
        /// Breed validation
        /// </summary>
        private void Breed_Validation()
        {
            const Int32 Tab = Page.BasicDetails;

            this.ClearError(Tab, ddBreed);
            if (ddBreed.Empty)
            {
                this.AddError(Tab, ValidationMessage.MissingSelect("Breed"), ddBreed, lblBreed);
            }
        }

        /// <summary>
        /// Dam's eartag validation
        /// </summary>
        private void Dam_Validation()
        {
            const Int32 Tab = Page.BasicDetails;

            this.ClearError(Tab, tagDam);
            // The dam's own rules apply only when it is the real dam; a surrogate under ET is
            // optional.
            if (!hdrEt.Checked)
            {
                this.AddErrorRange(Tab, tagDam.Validation(), tagDam, lblDam);
            }

            // Runs even with ET on. Two empty strings are equal, so a blank dam beside a blank
            // eartag also gets this error.
            if (tagDam.Eartag == tagEartag.Eartag)
            {
                this.AddError(Tab, new ValidationItem("Animal's eartag is the same as the dam eartag"), tagDam, lblDam);
            }
        }

        /// <summary>
        /// Sire's eartag validation
        /// </summary>
        private void Sire_Validation()
        {
            const Int32 Tab = Page.BasicDetails;

            this.ClearError(Tab, tagSire);
            // The sire is always checked by its editor's own rules, with no same-as-animal test.
            this.AddErrorRange(Tab, tagSire.Validation(), tagSire, lblSire);
        }

        /// <summary>
        /// Genetic dam's eartag validation
        /// </summary>
        private void GeneticDam_Validation()
        {
            const Int32 Tab = Page.Et;

            this.ClearError(Tab, tagGeneticDam);
            // Under ET the genetic dam is mandatory (BlankSeverity Error); otherwise its editor is
            // not checked.
            if (hdrEt.Checked)
            {
                this.AddErrorRange(Tab, tagGeneticDam.Validation(), tagGeneticDam, lblGeneticDam);
            }

            if (tagGeneticDam.Eartag == tagEartag.Eartag)
            {
                // Unlike the check above, this error is filed under the basic details page
                // although the control is on the ET page.
                this.AddError(Page.BasicDetails, new ValidationItem("Animal's eartag is the same as the genetic dam eartag"), tagGeneticDam, lblGeneticDam);
            }
        }

        /// <summary>
        /// A.I. date validation
        /// </summary>
        private void AiDate_Validation()
        {
            const Int32 Tab = Page.Pedigree;

            this.ClearError(Tab, dtpAiDate);
            // Only with AI checked and a birth date entered; the AI date must be strictly before
            // the birth date, so one on the birth day itself fails.
            if (hdrAi.Checked && !dtpBirthDate.Empty
                && dtpAiDate.Value >= dtpBirthDate.Value)
            {
                this.AddError(Tab, ValidationMessage.DateAfter("AI service date", "Date of birth"),
                    dtpAiDate, lblAiDate);
            }
        }

        /// <summary>
        /// On navigating within the control
        /// </summary>
        /// <param name="sender">Standard S</param>
        /// <param name="e">Standard E</param>
        private new void OnNavigateControl(Object sender, KeyEventArgs e) =>
            this.NavigateControl(sender, e);

        #endregion Events
    }
}
