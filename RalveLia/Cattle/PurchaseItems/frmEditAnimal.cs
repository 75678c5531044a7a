/*
 * Edits a purchased animal's record in a tabbed dialog. The constructor copies a PurchaseExtension
 * into the controls, and Save writes them back. The per-field checks run in two ways: from each
 * control's Validating event, and all together from Validation. Each check clears its own error
 * before testing, so running it again replaces the error instead of stacking it. The ET and AI
 * headers decide which dam editor is required and which fields are kept.
 */
using System;
using System.Windows.Forms;
using RalveLia.Cattle.BirthItems;
using RalveLia.Common.Cattle.ManagementGroupItems;
using RalveLia.Common.Cattle.ManagementPenItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common.Cattle;
using RalveLia.Data.Common.Enums;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Cattle.PurchaseItems {
    public partial class frmEditAnimal : EditTabForm {
        /// <summary>
        /// Page numbers passed to AddError and ClearError, so each error is filed under the page
        /// its control sits on.
        /// </summary>
        private static class Page {
            public const int BasicDetails = 0;
            public const int Pedigree = 1;
            public const int Et = 2;
        }

        /// <summary>
        /// Latest allowed date of birth, checked by BirthDate_Validation.
        /// </summary>
        private readonly DateTime arrival;


        /// <summary>
        /// Loads the purchase into the controls. The dropdowns are populated before their Value is
        /// set, so each stored value has an item to match.
        /// </summary>
        public frmEditAnimal(PurchaseExtension purchase, DateTime arrival) {
            InitializeComponent();

            this.Purchase = purchase;
            this.arrival = arrival;

            SetHeader("Edit Animal");

            ddStatus.Populate(CattleStatus.ValuePairs());
            ddAssurance.Populate(LivestockAssurance.ValuePairs());
            ddPolled.Populate(Polled.ValuePairs());
            ddCalvingEase.Populate(CalvingEase.LongValuePairs());

            // Starts the AI date empty, because it is only filled below when a real date is
            // stored.
            dtpAiDate.Clear();
            numPrice.Value = this.Purchase.Price;
            ddPreviousOwner.ContactId = this.Purchase.PreviousOwner;
            tagEartag.Eartag = this.Purchase.Eartag;
            // A missing birth date becomes BLANK_DATE, so the editor shows as empty and
            // BirthDate_Validation reports it.
            dtpBirthDate.Value = this.Purchase.DateOfBirth ?? Constants.BLANK_DATE;
            ddStatus.Value = this.Purchase.CattleStatus;
            ddBreed.Text = this.Purchase.Breed;
            tagSire.Eartag = this.Purchase.Sire;

            // A non-empty surrogate dam means an ET record. The genetic dam goes to the ET page
            // and tagDam shows the surrogate. Otherwise tagDam holds the genetic dam. Save
            // reverses this mapping.
            if (this.Purchase.EtSurrogateDam != string.Empty) {
                tagGeneticDam.Eartag = this.Purchase.GeneticDam;
                tagDam.Eartag = this.Purchase.EtSurrogateDam;
            }
            else {
                tagDam.Eartag = this.Purchase.GeneticDam;
            }

            txtMTag.Text = this.Purchase.ManagementTag;
            txtMTag.Colour = this.Purchase.ManagementTagColour;
            ddManagementGroup.GroupId = this.Purchase.ManagementGroup;
            ddManagementPen.PenId = this.Purchase.ManagementPen;
            txtEtRef.Text = this.Purchase.EtRef;
            ddPedPrefix.Text = this.Purchase.PedigreePrefix;
            txtPedName.Text = this.Purchase.PedigreeName;
            ddPedRegister.Text = this.Purchase.PedigreeRegister;
            ddPedGrade.Text = this.Purchase.PedigreeGrade;
            txtPedHbn.Text = this.Purchase.PedigreeNumber;
            numPedPercent.Value = this.Purchase.PedigreePercentage;

            hdrAi.Checked = this.Purchase.Ai;

            if (this.Purchase.AiDate != Constants.BLANK_DATE)
                dtpAiDate.Value = this.Purchase.AiDate;

            txtAiRef.Text = this.Purchase.AiRef;
            ddColour.Text = this.Purchase.Colour;
            ddPolled.Value = this.Purchase.Polled;
            ddHerd.Text = this.Purchase.Herd;
            pnlNotes.Notes = this.Purchase.AnimalNotes;
            ddAssurance.Value = this.Purchase.AssuranceScheme;
            ddCalvingEase.Value = this.Purchase.CalvingEase;
            numWeight.Value = this.Purchase.Weight;
            numTemperature.Value = this.Purchase.Temperature;

            // Opens with focus on the eartag display.
            ActiveControl = tagEartag;
        }


        /// <summary>
        /// The purchase being edited. Save updates this same object in place, so the caller reads
        /// the edited values from it.
        /// </summary>
        public PurchaseExtension Purchase { get; }


        /// <summary>
        /// Clears every error, reruns each field check, and lets CheckAllValidation decide the
        /// result.
        /// </summary>
        protected override bool Validation() {
            ClearAllErrors();

            BirthDate_Validation();
            Status_Validation();
            Breed_Validation();
            Dam_Validation();
            Sire_Validation();
            GeneticDam_Validation();
            AiDate_Validation();

            return CheckAllValidation();
        }


        /// <summary>
        /// Writes every control back into Purchase.
        /// </summary>
        protected override void Save() {
            Status = "Updating Purchase";
            Purchase.Price = numPrice.Value;
            Purchase.PreviousOwner = ddPreviousOwner.ContactId;
            Purchase.Weight = numWeight.Value;
            Purchase.Temperature = numTemperature.Value;
            Purchase.DateOfBirth = dtpBirthDate.Value;
            Purchase.CattleStatus = ddStatus.Value;
            Purchase.Breed = ddBreed.Text;
            Purchase.Sire = tagSire.Eartag;
            // With ET on, tagDam holds the surrogate and tagGeneticDam the genetic dam. With ET
            // off, tagDam is the genetic dam and the surrogate is stored empty.
            Purchase.GeneticDam = hdrEt.Checked ? tagGeneticDam.Eartag : tagDam.Eartag;
            Purchase.EtSurrogateDam = hdrEt.Checked ? tagDam.Eartag : string.Empty;
            Purchase.ManagementTag = txtMTag.Text;
            Purchase.ManagementTagColour = txtMTag.Colour;
            Purchase.ManagementGroup = ddManagementGroup.GroupId;
            Purchase.ManagementPen = ddManagementPen.PenId;
            // The ET reference is kept only when ET is on.
            Purchase.EtRef = hdrEt.Checked ? txtEtRef.Text : string.Empty;
            Purchase.PedigreePrefix = ddPedPrefix.Text;
            Purchase.PedigreeName = txtPedName.Text;
            Purchase.PedigreeRegister = ddPedRegister.Text;
            Purchase.PedigreeGrade = ddPedGrade.Text;
            Purchase.PedigreeNumber = txtPedHbn.Text;
            Purchase.PedigreePercentage = numPedPercent.Value;
            Purchase.Ai = hdrAi.Checked;
            // Turning AI off clears the stored AI date and reference, even if the hidden panel
            // still holds values.
            Purchase.AiDate = hdrAi.Checked ? dtpAiDate.Value : Constants.BLANK_DATE;
            Purchase.AiRef = hdrAi.Checked ? txtAiRef.Text : string.Empty;
            Purchase.Colour = ddColour.Text;
            Purchase.Polled = ddPolled.Value;
            Purchase.Herd = ddHerd.Text;
            Purchase.AnimalNotes = pnlNotes.Notes;
            Purchase.AssuranceScheme = ddAssurance.Value;
            Purchase.CalvingEase = ddCalvingEase.Value;
            // Price per kg rounded to two places, halves away from zero. A weight of zero gives 0
            // instead of dividing by zero. Example: price 1000 at 3 kg gives 333.333…, stored as
            // 333.33.
            Purchase.PricePerKg = Purchase.Weight == 0M ? 0M : Math.Round(Purchase.Price / Purchase.Weight, 2, MidpointRounding.AwayFromZero);
            Purchase.Price = numPrice.Value;
            Purchase.Weight = numWeight.Value;
            Status = string.Empty;
        }


        #region Control events

        private void picFindBreed_Click(object sender, EventArgs e) {
            ddBreed.Find();
        }


        /// <summary>
        /// The dialog is disposed by the using block. The calving ease changes only when the user
        /// confirms with OK.
        /// </summary>
        private void picFindCalvingEase_Click(object sender, EventArgs e) {
            using (frmFindCalvingEase form = new frmFindCalvingEase())
                if (form.ShowDialog() == DialogResult.OK)
                    ddCalvingEase.Value = form.CalvingEase;
        }


        /// <summary>
        /// With ET on, the dam field holds the surrogate and becomes optional. Dam_Validation skips
        /// it, and GeneticDam_Validation checks the genetic dam instead.
        /// </summary>
        private void hdrEt_CheckedChanged(object sender, EventArgs e) {
            pnlEt.Visible = hdrEt.Checked;
            lblDam.StyleSetName = hdrEt.Checked ? "OptionalLabel" : "MandatoryLabel";
            lblDam.Text = hdrEt.Checked ? "Surrogate Dam" : "Dam";
        }


        private void hdrAi_CheckedChanged(object sender, EventArgs e) {
            pnlAi.Visible = hdrAi.Checked;
        }


        /// <summary>
        /// The Validating handlers below rerun one field's check when focus leaves that control, so
        /// errors show before Save.
        /// </summary>
        private void dtpBirthDate_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            BirthDate_Validation();
        }


        private void ddStatus_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            Status_Validation();
        }


        private void ddBreed_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            Breed_Validation();
        }


        private void tagDam_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            Dam_Validation();
        }


        private void tagSire_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            Sire_Validation();
        }


        private void dtpAiDate_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            AiDate_Validation();
        }


        private void tagGeneticDam_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            GeneticDam_Validation();
        }


        /// <summary>
        /// Birth date must be present and must not be after the arrival date. A birth on the
        /// arrival day itself passes.
        /// </summary>
        private void BirthDate_Validation() {
            ClearError(Page.BasicDetails, dtpBirthDate);

            if (dtpBirthDate.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Date of birth"), dtpBirthDate, lblDateOfBirth);
            else if (dtpBirthDate.Value > arrival) AddError(Page.BasicDetails, ValidationMessage.DateAfter("Date of birth", "Arrival date"), dtpBirthDate, lblDateOfBirth);
        }


        private void Status_Validation() {
            ClearError(Page.BasicDetails, ddStatus);

            if (ddStatus.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Cattle status"), ddStatus, lblCattleStatus);
        }


        private void Breed_Validation() {
            ClearError(Page.BasicDetails, ddBreed);

            if (ddBreed.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Breed"), ddBreed, lblBreed);
        }


        /// <summary>
        /// The dam is checked by its editor's own Validation only when ET is off.
        /// </summary>
        private void Dam_Validation() {
            ClearError(Page.BasicDetails, tagDam);
            if (!hdrEt.Checked) AddErrorRange(Page.BasicDetails, tagDam.Validation(), tagDam, lblDam);
        }


        /// <summary>
        /// The sire is always passed to its editor's checks, whatever the ET and AI settings.
        /// </summary>
        private void Sire_Validation() {
            ClearError(Page.BasicDetails, tagSire);
            AddErrorRange(Page.BasicDetails, tagSire.Validation(), tagSire, lblSire);
        }


        /// <summary>
        /// Runs only when AI is on and a birth date exists. An AI date on or after the birth date
        /// is an error, so even the same day fails.
        /// </summary>
        private void AiDate_Validation() {
            ClearError(Page.Pedigree, dtpAiDate);

            if (hdrAi.Checked && !dtpBirthDate.Empty && dtpAiDate.Value >= dtpBirthDate.Value)
                AddError(Page.Pedigree, ValidationMessage.DateAfter("AI service date", "Date of birth"), dtpAiDate, lblAiDate);
        }


        /// <summary>
        /// The genetic dam is checked only when ET is on, and its errors are filed under the ET
        /// page.
        /// </summary>
        private void GeneticDam_Validation() {
            ClearError(Page.Et, tagGeneticDam);

            if (hdrEt.Checked) AddErrorRange(Page.Et, tagGeneticDam.Validation(), tagGeneticDam, lblGeneticDam);
        }


        /// <summary>
        /// Wired to the editors' KeyUp events and handed to the base form's keyboard navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            NavigateControl(sender, e);
        }
        #endregion
    }
}
