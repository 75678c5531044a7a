/*
 * Collects the details of an animal coming in on a movement-on, and builds a MovementOnExtension
 * from them for the caller to read through Movement. The constructor fills the dropdowns and
 * applies the user's defaulting settings. When the eartag field is left, the animal is looked up
 * by its eartag; if it already exists and the user confirms in frmRePurchase, its details are
 * loaded into the controls and it is kept in rePurchaseAnimal. Validation() reruns every per-field
 * check, and each check clears and re-adds its own errors against a page index; Save() then maps
 * the controls onto the movement. Clear() resets the form for the next entry, and Arrival must be
 * set before validation because birth dates are checked against it.
 */
using RalveLia.Data.Common;
using ValraLin;
using ValraLin.Cattle.EartagItems;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.MovementItems.On
{
    /// <summary>
    /// Frm Add Animal Movement
    /// </summary>
    public partial class frmAddAnimal : ValraLin.Forms.EditTabForm
    {
        #region Page enum

        /// <summary>
        /// Page indices passed to every ClearError, AddError and AddErrorRange call, so each error
        /// is filed against a page of the form.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;

            public const int Pedigree = 1;

            public const int Et = 2;
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Holds the existing animal the user agreed to buy back; null means a new animal. It
        /// decides which MovementOnExtension constructor Save uses, and it turns off the "already
        /// exists" error in full eartag validation.
        /// </summary>
        private Data.Cattle.Animal rePurchaseAnimal;

        /// <summary>
        /// Upper bound for the date of birth. If it is never set it stays DateTime.MinValue, and
        /// any entered birth date then fails BirthDate_Validation.
        /// </summary>
        private DateTime arrival;

        #endregion

        #region declarations

        #region Event EventHandler - DuplicateCheck

        /// <summary>
        /// Lets the caller report that an eartag is already in its own list by returning true. It
        /// is consulted only when the database "exists" error was not added.
        /// </summary>
        public event DuplicateCheckEventHandler DuplicateCheck;

        #endregion

        #region Event EventHandler - Movement

        /// <summary>
        /// Null until Save runs; each Save replaces it with a new object.
        /// </summary>
        public MovementOnExtension Movement { get; private set; }

        #endregion

        #endregion

        #region constructor

        /// <summary>
        /// Frm Add Animal Constructor
        /// </summary>
        public frmAddAnimal()
        {
            // Must run first, because every following line uses controls the designer creates.
            InitializeComponent();
            // setup heading
            SetHeader("Add Animal");

            // data
            ddStatus.Populate(Data.Cattle.Enums.CattleStatus.ValuePairs());
            ddAssurance.Populate(Data.Common.Enums.LivestockAssurance.ValuePairs());
            ddPolled.Populate(Data.Cattle.Enums.Polled.ValuePairs());
            ddCalvingEase.Populate(Data.Cattle.Enums.CalvingEase.LongValuePairs());
            ddProductionType.Populate(Data.Cattle.Enums.ProductionType.ValuePairs());

            // defaulting
            Data.SettingsProvider.User.Cattle.MovementOnDefaultingSettings onSettings = Data.Settings.Cattle.MovementOnDefaulting;
            // Defaulting needs both conditions. With NoDefaulting, or with UseCaseKeyboard off,
            // only assurance is set, to 0, and status, breed, group and pen keep their initial
            // values.
            if (onSettings.Defaulting != Data.Cattle.Enums.Defaulting.NoDefaulting && onSettings.UseCaseKeyboard)
            {
                // use the case keyboard to default 
                ddStatus.Value = onSettings.CattleStatus;
                ddBreed.BreedCode = onSettings.Breed;
                ddManagementGroup.GroupId = onSettings.ManagementGroup;
                ddManagementPen.PenId = onSettings.ManagementPen;
                ddAssurance.Value = onSettings.Assurance;
            }
            else
            {
                // assumed = 0 - clear 
                ddAssurance.Value = 0;
            }

            // Both dates start empty, so date of birth fails its mandatory check until the user
            // enters one.
            dtpBirthDate.Clear();
            dtpAiDate.Clear();
            // Runs after the defaulting block, so this is the last value written to the breed
            // control.
            ddBreed.Text = Data.Globals.BusinessDetails.Cattle.LastBreedUsed;
            ddPolled.Value = 0;
            ddCalvingEase.Value = 0;
            ddProductionType.Value = 0;

        }

        #endregion

        #region Public Methods

        #region Eartag Property

        /// <summary>
        /// Display
        /// </summary>
        public string Eartag
        {
            // Write-only; it pushes a caller-supplied eartag straight into the eartag editor.
            set { tagEartag.Eartag = value; }
        }

        #endregion

        #region Arrival

        /// <summary>
        /// Arrival
        /// </summary>
        public DateTime Arrival
        {
            // Write-only; its only reader is BirthDate_Validation.
            set { arrival = value; }
        }
        #endregion

        #region Validation

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns>Result of validation</returns>
        protected override bool Validation()
        {
            // Removes errors left from an earlier attempt before the checks below add fresh ones.
            this.ClearAllErrors();

            // basic
            Eartag_Validation(true);
            BirthDate_Validation();
            Status_Validation();
            Breed_Validation();
            // pedigree
            Dam_Validation();
            Sire_Validation();
            // et
            GeneticDam_Validation();
            // ai
            AiDate_Validation();

            // The checks above only record errors; the overall pass or fail comes from
            // CheckAllValidation.
            return CheckAllValidation();
        }

        #endregion

        #region Save

        /// <summary>
        /// Save
        /// </summary>
        protected override void Save()
        {
            Status = "Creating Movement";

            // create new animal object
            if (rePurchaseAnimal == null)
            {
                // New animal: the movement is built from the typed eartag alone.
                Movement = new MovementOnExtension(tagEartag.Eartag);
            }
            else
            {
                // Re-purchase: the movement wraps the animal loaded in tagEartag_Validating.
                Movement = new MovementOnExtension(rePurchaseAnimal);
            }

            // save properties
            Movement.Weight = numWeight.Value;
            Movement.Temperature = numTemperature.Value;
            Movement.DateOfBirth = dtpBirthDate.Value;
            Movement.CattleStatus = ddStatus.Value;
            Movement.Breed = ddBreed.Text;
            Movement.Sire = tagSire.Eartag;
            // Under ET, tagDam holds the surrogate and tagGeneticDam the genetic dam. Without ET,
            // tagDam is the genetic dam and the surrogate is blank, e.g. ET off with dam "X" gives
            // GeneticDam "X" and EtSurrogateDam "".
            Movement.GeneticDam = hdrEt.Checked ? tagGeneticDam.Eartag : tagDam.Eartag;
            Movement.EtSurrogateDam = hdrEt.Checked ? tagDam.Eartag : string.Empty;
            Movement.ManagementTag = txtMTag.Text;
            Movement.ManagementTagColour = txtMTag.Colour;
            Movement.ManagementGroup = ddManagementGroup.GroupId;
            Movement.ManagementPen = ddManagementPen.PenId;
            // Sections whose header is unchecked save blank values, so text left in hidden ET or
            // AI controls is not stored.
            Movement.EtRef = hdrEt.Checked ? txtEtRef.Text : string.Empty;
            Movement.PedigreePrefix = ddPedPrefix.Text;
            Movement.PedigreeName = txtPedName.Text;
            Movement.PedigreeRegister = ddPedRegister.Text;
            Movement.PedigreeGrade = ddPedGrade.Text;
            Movement.PedigreeNumber = txtPedHbn.Text;
            Movement.PedigreePercentage = numPedPercent.Value;
            Movement.Ai = hdrAi.Checked;
            // An unchecked AI section stores BLANK_DATE instead of whatever the hidden date editor
            // holds.
            Movement.AiDate = hdrAi.Checked ? dtpAiDate.Value : ValraLin.Data.Constants.BLANK_DATE;
            Movement.AiRef = hdrAi.Checked ? txtAiRef.Text : string.Empty;
            Movement.Colour = ddColour.Text;
            Movement.Polled = ddPolled.Value;
            Movement.Herd = ddHerd.Text;
            Movement.AnimalNotes = pnlNotes.Notes;
            Movement.AssuranceScheme = ddAssurance.Value;
            Movement.CalvingEase = ddCalvingEase.Value;
            Movement.CountryOfOrigin = ddCountryOfOrigin.Country;
            Movement.ProductionType = ddProductionType.Value;

            // Clears the progress text set at the start of Save.
            Status = string.Empty;
        }

        #endregion

        #region Clear

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            tbcTabs.SelectedTab = tbcTabs.Tabs["Basic"];
            tagEartag.ClearIdentifier();

            // When RememberPurchaseManagementTag is set, the management tag carries over to the
            // next animal.
            if (Data.Settings.Cattle.RememberPurchaseManagementTag == false)
                txtMTag.Clear();

            dtpBirthDate.Clear();
            tagDam.Clear();
            tagSire.Clear();
            hdrEt.Checked = false;
            tagGeneticDam.Clear();
            txtEtRef.Clear();

            // defaulting
            Data.SettingsProvider.User.Cattle.MovementOnDefaultingSettings onSettings = Data.Settings.Cattle.MovementOnDefaulting;
            // Unlike the constructor, status and breed are defaulted only when empty, so the
            // previous entry's values carry over. Group and pen are always reset, either to the
            // defaults or to -1.
            if (onSettings.Defaulting != Data.Cattle.Enums.Defaulting.NoDefaulting && onSettings.UseCaseKeyboard)
            {
                // use the case keyboard to default 
                ddAssurance.Value = onSettings.Assurance;
                ddManagementGroup.GroupId = onSettings.ManagementGroup;
                ddManagementPen.PenId = onSettings.ManagementPen;
                if (ddStatus.Empty) ddStatus.Value = onSettings.CattleStatus;
                if (ddBreed.Empty) ddBreed.BreedCode = onSettings.Breed;
            }
            else
            {
                // assumed = 0 - clear 
                ddAssurance.Value = 0;
                ddManagementGroup.GroupId = -1;
                ddManagementPen.PenId = -1;
            }

            // AI date and reference, herd, country of origin and production type are not reset in
            // Clear, so they keep the previous entry's values.
            numWeight.Value = 0;
            ddPedPrefix.Clear();
            txtPedName.Clear();
            txtPedHbn.Clear();
            ddPedRegister.Clear();
            ddPedGrade.Clear();
            numPedPercent.Value = 0;
            ddColour.Clear();
            ddCalvingEase.Value = 0;
            ddPolled.Value = 0;
            pnlNotes.Notes = string.Empty;
            hdrAi.Checked = false;

            hdrEt.Checked = false;

            // Forgets the re-purchased animal so the next eartag is treated as new unless it is
            // confirmed again.
            rePurchaseAnimal = null;

            // Runs after all values are reset, so errors raised by the resets themselves are also
            // removed.
            this.ClearAllErrors();
        }

        #endregion

        #endregion

        #region protected methods

        #region OnLoad

        /// <summary>
        /// On Load
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Puts the cursor in the eartag editor when the form opens.
            ActiveControl = tagEartag;
        }

        #endregion

        #endregion

        #region private Methods

        #region Button Event - Find Breed

        private void picFindBreed_Click(object sender, EventArgs e)
        {
            // find breed
            ddBreed.Find();
        }

        #endregion

        #region Button Event - Find Calving Ease

        /// <summary>
        /// Pic Find Calving Ease
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event</param>
        private void picFindCalvingEase_Click(object sender, EventArgs e)
        {
            // The dialog is disposed on exit; the chosen calving ease is copied only when it
            // closes with OK.
            using (Cattle.BirthItems.frmFindCalvingEase find = new Cattle.BirthItems.frmFindCalvingEase())
            {
                if (find.ShowDialog() == DialogResult.OK)
                    ddCalvingEase.Value = find.CalvingEase;
            }
        }

        #endregion

        #region hdrEt - CheckChanged

        private void hdrEt_CheckedChanged(object sender, EventArgs e)
        {
            pnlEt.Visible = hdrEt.Checked;
            // Under ET, the dam becomes an optional surrogate, which matches Dam_Validation
            // skipping the editor's own checks when ET is on.
            lblDam.StyleSetName = hdrEt.Checked ? "OptionalLabel" : "MandatoryLabel";
            lblDam.Text = hdrEt.Checked ? "Surrogate Dam" : "Dam";
        }

        #endregion

        #region hdrAi - CheckChanged

        private void hdrAi_CheckedChanged(object sender, EventArgs e)
        {
            // The AI fields are visible only while the AI header is checked; Save ignores them
            // otherwise.
            pnlAi.Visible = hdrAi.Checked;
        }

        #endregion

        #region OnValidating

        #region tagEartag

        /// <summary>
        /// Checks the eartag, then offers to load an existing animal with that eartag. Cancelling
        /// in frmRePurchase leaves rePurchaseAnimal null, so the full validation on Add later
        /// reports that the animal exists.
        /// </summary>
        private void tagEartag_Validating(object sender, CancelEventArgs e)
        {
            // basic validation
            Eartag_Validation(false);

            // check for existing animal object with eartag
            if (rePurchaseAnimal != null && tagEartag.Eartag == rePurchaseAnimal.Eartag) return;
            // Reached when there was no re-purchase or the eartag changed from it, so the earlier
            // choice is dropped before the new lookup.
            rePurchaseAnimal = null;

            Data.Cattle.Animal animalObj = Data.Cattle.AnimalFactory.Load(tagEartag.Eartag);
            // No animal has this eartag, so it is treated as new.
            if (animalObj == null) return;

            // ask whether user wishes to add movement to current animal
            using (Cattle.PurchaseItems.frmRePurchase rePurchase = new Cattle.PurchaseItems.frmRePurchase(animalObj))
            {
                // Declining leaves the controls unchanged and rePurchaseAnimal null.
                if (rePurchase.ShowDialog() != DialogResult.OK)
                    return;

                // yes - populate controls from animal object
                tagEartag.Eartag = animalObj.Eartag;
                dtpBirthDate.Value = animalObj.DateOfBirth;
                ddStatus.Value = animalObj.CattleStatus;
                ddBreed.Text = animalObj.Breed;
                tagSire.Eartag = animalObj.Sire;
                // ET is inferred from a non-empty surrogate dam; the two lines below reverse the
                // dam mapping done in Save.
                hdrEt.Checked = animalObj.EtSurrogateDam != string.Empty;
                tagDam.Eartag = hdrEt.Checked ? animalObj.EtSurrogateDam : animalObj.GeneticDam;
                tagGeneticDam.Eartag = hdrEt.Checked ? animalObj.GeneticDam : string.Empty;
                txtMTag.Text = animalObj.ManagementTag;
                ddManagementGroup.GroupId = animalObj.ManagementGroup;
                ddManagementPen.PenId = animalObj.ManagementPen;
                txtEtRef.Text = animalObj.EtRef;
                ddPedPrefix.Text = animalObj.PedigreePrefix;
                txtPedName.Text = animalObj.PedigreeName;
                ddPedRegister.Text = animalObj.PedigreeRegister;
                ddPedGrade.Text = animalObj.PedigreeGrade;
                txtPedHbn.Text = animalObj.PedigreeNumber;
                numPedPercent.Value = animalObj.PedigreePercentage;
                hdrAi.Checked = animalObj.Ai;
                // If the animal had no AI, the AI date is set to today rather than to the stored
                // value.
                dtpAiDate.Value = hdrAi.Checked ? animalObj.AiDate : DateTime.Today;
                txtAiRef.Text = animalObj.AiRef;
                ddColour.Text = animalObj.Colour;
                ddPolled.Value = animalObj.Polled;
                ddCountryOfOrigin.Country = animalObj.CountryOfOrigin;
                ddHerd.Text = animalObj.Herd;
                pnlNotes.Notes = animalObj.AnimalNotes;
                ddAssurance.Value = animalObj.AssuranceScheme;
                // Recorded last, only after every control has been filled from the animal.
                rePurchaseAnimal = animalObj;
            }
        }

        #endregion

        #region dtpBirthDate

        /// <summary>
        /// Each field handler below reruns the same check as Validation, so errors show when the
        /// field is left. None of them sets e.Cancel, so focus can still move on.
        /// </summary>
        private void dtpBirthDate_Validating(object sender, CancelEventArgs e)
        {
            BirthDate_Validation();
        }

        #endregion

        #region ddStatus

        private void ddStatus_Validating(object sender, CancelEventArgs e)
        {
            Status_Validation();
        }

        #endregion

        #region ddBreed

        private void ddBreed_Validating(object sender, CancelEventArgs e)
        {
            Breed_Validation();
        }

        #endregion

        #region tagDam

        private void tagDam_Validating(object sender, CancelEventArgs e)
        {
            Dam_Validation();
        }

        #endregion

        #region tagSire

        private void tagSire_Validating(object sender, CancelEventArgs e)
        {
            Sire_Validation();
        }

        #endregion

        #region tagGeneticDam

        private void tagGeneticDam_Validating(object sender, CancelEventArgs e)
        {
            GeneticDam_Validation();
        }

        #endregion

        #region dtpAiDate

        private void dtpAiDate_Validating(object sender, CancelEventArgs e)
        {
            AiDate_Validation();
        }

        #endregion

        #endregion

        #region Validation Methods

        #region Eartag

        /// <summary>
        /// Leaving the field passes false and skips the database lookup, which tagEartag_Validating
        /// already does. Add passes true: an eartag found in the database without a confirmed
        /// re-purchase gives "exists", and otherwise the caller's list is checked.
        /// </summary>
        private void Eartag_Validation(bool fullValidate)
        {
            // clear existing errors and warnings
            ClearError(Page.BasicDetails, tagEartag);
            // full validation
            AddErrorRange(Page.BasicDetails, tagEartag.Validation(), tagEartag, lblEartag);

            // animal with eartag exists and isn't rePurchase
            if (fullValidate && rePurchaseAnimal == null && Data.Cattle.AnimalFactory.Load(tagEartag.Eartag) != null)
                AddError(Page.BasicDetails, ValidationMessage.Exists("Animal with this eartag"), tagEartag, lblEartag);
            else if (DuplicateCheck != null && DuplicateCheck(tagEartag.Eartag))
                AddError(Page.BasicDetails, ValidationMessage.Exists("Animal with this eartag", "list"), tagEartag, lblEartag);
        }

        #endregion

        #region BirthDate

        private void BirthDate_Validation()
        {
            // clear existing errors and warnings
            ClearError(Page.BasicDetails, dtpBirthDate);

            // An empty date gives "missing". Otherwise the birth date must not be after arrival; a
            // date equal to arrival passes.
            if (dtpBirthDate.Empty)
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Date of birth"), dtpBirthDate, lblDateOfBirth);
            else if (dtpBirthDate.Value > arrival)
                AddError(Page.BasicDetails, ValidationMessage.DateAfter("Date of birth", "Arrival date"), dtpBirthDate, lblDateOfBirth);
        }

        #endregion

        #region Status

        private void Status_Validation()
        {
            // clear existing errors and warnings
            ClearError(Page.BasicDetails, ddStatus);

            // must have a cattle status
            if (ddStatus.Empty)
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Cattle status"), ddStatus, lblCattleStatus);
        }

        #endregion

        #region Breed

        private void Breed_Validation()
        {
            // clear existing errors and warnings
            ClearError(Page.BasicDetails, ddBreed);

            // must have a breed
            if (ddBreed.Empty)
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Breed"), ddBreed, lblBreed);
        }

        #endregion

        #region Dam

        private void Dam_Validation()
        {
            ClearError(Page.BasicDetails, tagDam);

            // Under ET the surrogate dam's own editor rules are skipped. The same-eartag check
            // below runs in both cases.
            if (hdrEt.Checked == false) // a surrogate dam not mandatory
                AddErrorRange(Page.BasicDetails, tagDam.Validation(), tagDam, lblDam);

            // A plain string comparison, so when both eartags are empty they match and this error
            // is added as well.
            if (tagDam.Eartag == tagEartag.Eartag)
                AddError(Page.BasicDetails, new ValidationItem("Animal's eartag is the same as the dam eartag"), tagDam, lblDam);
        }

        #endregion

        #region Sire

        private void Sire_Validation()
        {
            // clear existing errors and warnings
            ClearError(Page.BasicDetails, tagSire);
            // The sire has no extra rules here; any errors come from the editor's own Validation.
            AddErrorRange(Page.BasicDetails, tagSire.Validation(), tagSire, lblSire);
        }

        #endregion

        #region GeneticDam

        private void GeneticDam_Validation()
        {
            ClearError(Page.Et, tagGeneticDam);

            // The genetic dam's editor rules apply only under ET. The same-eartag check below runs
            // whether or not ET is checked.
            if (hdrEt.Checked == true) // only valid for ET
                AddErrorRange(Page.Et, tagGeneticDam.Validation(), tagGeneticDam, lblGeneticDam);

            if (tagGeneticDam.Eartag == tagEartag.Eartag)
                AddError(Page.BasicDetails, new ValidationItem("Animal's eartag is the same as the genetic dam eartag"), tagGeneticDam, lblGeneticDam);
        }

        #endregion

        #region AiDate

        /// <summary>
        /// The AI date must come before the birth date, e.g. birth on 10 March with AI on 10 March
        /// gives an error. The check is skipped when AI is off or the birth date is empty.
        /// </summary>
        private void AiDate_Validation()
        {
            // clear existing errors and warnings
            ClearError(Page.Pedigree, dtpAiDate);

            // valid for AI
            if (hdrAi.Checked && dtpBirthDate.Empty == false && dtpAiDate.Value >= dtpBirthDate.Value)
                AddError(Page.Pedigree, ValidationMessage.DateAfter("AI service date", "Date of birth"), dtpAiDate, lblAiDate);
        }

        #endregion

        #endregion

        #endregion

        #region Key Navigation

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Shared key-up handler for the editors; it passes the key to the base form's
            // NavigateControl.
            this.NavigateControl(sender, e);
        }

        #endregion
    }
}
