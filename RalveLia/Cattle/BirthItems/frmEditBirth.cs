/*
 * A dialog for viewing and editing one recorded birth, built on EditTabForm. The constructor
 * copies the Birth record, plus the loaded dam as Cow, into the controls across the Calving,
 * Additional, Pedigree and Notes tabs. Each control's Validating handler runs the matching
 * X_Validation method, and the overridden Validation runs all of them together. Save copies the
 * controls back onto Birth and Cow, then writes the animal, the birth, the cow's notes and the
 * parent and child links on one opened connection, ending with Commit.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Common.Cattle.ManagementTagItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common.Enums;
using RalveLia.Data.Db;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.BirthItems
{
    public partial class frmEditBirth : EditTabForm
    {
        #region Constructors ************************************************

        /// <summary>
        /// The form depends on birth.Animal being set, because the header title is read from it
        /// before anything else.
        /// </summary>
        public frmEditBirth(Data.Cattle.Birth birth)
        {
            // This must run before any control is touched: every field used below is created
            // inside InitializeComponent.
            this.InitializeComponent();
            this.Birth = birth;

            // Dialog header
            this.SetHeader("View/Edit Birth", this.Birth.Animal.DialogTitle);
            
            // Drop downs
            this.ddStatus.Populate(CattleStatus.ValuePairs());  
            // The twin status list is built with an extra "Unknown" entry, unlike the other lists
            // filled here.
            this.ddTwinStatus.Populate(TwinStatus.ValuePairs(true, "Unknown"));


            // Common Drop downs
            this.ddAssurance.Populate(LivestockAssurance.ValuePairs());
            // Calving ease uses the long-text pairs; frmFindCalvingEase can also set this value
            // later through btnFindCalvingEase_Click.
            this.ddCalvingEase.Populate(CalvingEase.LongValuePairs());
            this.ddPolled.Populate(Polled.ValuePairs());
            
            // Default values
            {
                // This fills the twin gender list with no filter; ddTwinStatus_ValueChanged
                // rebuilds it from the chosen twin status, and the stored gender is selected only
                // after twin status is set further down.
                this.ddTwinGender.Populate(TwinGender.ValuePairs());
                this.lblCalvingResult.Text = CalvingResult.ToString(this.Birth.CalvingResult);
                this.dtpBirthDate.Value = this.Birth.EventDate;
                this.ddBirthLocation.LocationId = this.Birth.MovedTo;

                // Calf eartag
                this.pnlCalfEartag.Visible = this.Birth.CalvingResult == 0;
                // The eartag is always loaded, but the panel above shows it only when
                // CalvingResult is 0; Calf_Validation and Save follow the same rule, so a hidden
                // tag is neither checked nor written.
                this.tagCalf.Eartag = this.Birth.Eartag;

                // Management tag
                this.txtMTag.Text = this.Birth.ManagementTag;
                this.txtMTag.Colour = this.Birth.ManagementTagColour;

                // Calf status
                this.ddStatus.Value = this.Birth.CattleStatus;

                // Calf breed
                this.ddBreed.Text = this.Birth.Breed;

                // Set the display mode
                if (this.Birth.Et)
                {
                    // Ticking the ET header raises its CheckChanged handler, which shows pnlEt and
                    // relabels tagDam as the surrogate dam.
                    this.hdrEt.Checked = true;
                    this.tagDam.Eartag = this.Birth.EtSurrogateDam;
                    this.tagGeneticDam.Eartag = this.Birth.GeneticDam;
                    this.txtEtRef.Text = this.Birth.EtRef;
                    // For ET births Cow is the surrogate dam, the animal that calved, and not the
                    // genetic dam; its notes fill the third notes box.
                    this.Cow = AnimalFactory.Load(this.Birth.EtSurrogateDam);
                }
                else
                {
                    // Without ET the single dam field holds the genetic dam, which is also loaded
                    // as Cow.
                    this.tagDam.Eartag = this.Birth.GeneticDam;
                    this.Cow = AnimalFactory.Load(this.Birth.GeneticDam);
                }

                // Set the sire
                this.tagSire.Eartag = this.Birth.Sire;
            }

            // Additional
            {
                // Setting twin status here, ahead of twin gender in the Pedigree block, lets the
                // gender list and its panel follow this status before the stored gender is chosen.
                this.ddTwinStatus.Value = this.Birth.TwinStatus;
                this.ddCalvingEase.Value = this.Birth.CalvingEase;
                this.chkCaesarean.Checked = this.Birth.Caesarean;
                this.chkMalpresentation.Checked = this.Birth.Malpresentation;
                this.trkVigour.Value = this.Birth.BirthVigour;
                this.trkCalfSize.Value = this.Birth.BirthSize;
                this.trkCowTemperament.Value = this.Birth.BirthCowTemperament;
                // -1 marks "no score" for udder and teat scores; SetOrClear leaves the editor
                // empty for -1, and Save writes -1 back when the editor is empty.
                this.numUdderScore.SetOrClear(this.Birth.UdderScore, -1);
                this.numTeatScore.SetOrClear(this.Birth.TeatScore, -1);
                this.ddPolled.Value = this.Birth.Polled;
                this.ddHerd.Text = this.Birth.Herd;
                this.ddAssurance.Value = this.Birth.AssuranceScheme;
                this.numBirthWeight.Value = this.Birth.Weight;
                this.numColostrum.Value = this.Birth.Colostrum;

                // As with ET, ticking the AI header shows pnlAi through hdrAi_CheckedChanged.
                this.hdrAi.Checked = this.Birth.Ai;
                // With no AI recorded the date editor starts at today, so ticking AI offers a date
                // at once; Save ignores this date unless AI is ticked.
                this.dtpAiDate.Value = this.Birth.Ai ? this.Birth.AiDate : DateTime.Today;
                this.txtAiRef.Text = this.Birth.AiRef;
            }        

            // Pedigree
            {
                this.ddPedPrefix.Text = this.Birth.PedigreePrefix;
                this.txtPedName.Text = this.Birth.PedigreeName;
                this.txtPedHbn.Text = this.Birth.PedigreeNumber;
                this.ddPedRegister.Text = this.Birth.PedigreeRegister;
                this.ddPedGrade.Text = this.Birth.PedigreeGrade;
                this.numPedPercent.Value = this.Birth.PedigreePercentage;

                // Colour
                this.ddColour.Text = this.Birth.Colour;

                // Twin gender
                this.ddTwinGender.Value = this.Birth.TwinGender;
            }
        
            // Notes
            {
                // The third notes box is enabled only when a dam was found; with no Cow it shows
                // an empty string and Save skips the cow's notes.
                pnlNotes.AllowNotes3 = this.Cow != null;
                pnlNotes.Notes1 = this.Birth.EventNotes;
                pnlNotes.Notes2 = this.Birth.AnimalNotes;

                pnlNotes.Notes3 = this.Cow?.AnimalNotes ?? string.Empty;
            }
        }

        #endregion

        #region Public properties *******************************************

        // Gets the calving record
        public Birth Birth { get; }

        // Get the cow object to display it's notes
        public Animal Cow { get; }
        #endregion

        #region Overridden methods ******************************************

        // Validates the form
        protected override bool Validation()
        {
            // Clear any errors
            this.ClearErrors();

            // Validation
            this.BirthDate_Validation();
            // Every check clears its own control's error first, so a check can run from its
            // Validating handler and again from Validation without listing one fault twice.
            this.Calf_Validation();
            this.Status_Validation();
            this.Breed_Validation();
            this.Sire_Validation();
            this.Dam_Validation();
            this.TwinStatus_Validation();
            this.BirthLocation_Validation();
            this.GeneticDam_Validation();
            this.AiDate_Validation();

            // Return validation result
            return this.CheckValidation();
        }

        // Save the record
        protected override void Save()
        {
            // Status text here and at the save step below reports progress while the save runs.
            this.Status = "Preparing Save";

            // Parents before update
            var damBefore = this.Birth.GeneticDam;
            // The parents are captured before the controls overwrite them, so UpdateParents can be
            // given both the old and the new dam, surrogate dam and sire.
            var etDamBefore = this.Birth.EtSurrogateDam;
            var sireBefore = this.Birth.Sire;

            // Calving
            {
                // The calf eartag is written only for a CalvingResult of 0, the only case in which
                // its panel is shown and validated.
                if (this.Birth.CalvingResult == 0)
                {
                    this.Birth.Eartag = this.tagCalf.Eartag;
                }
                this.Birth.DateOfBirth = this.dtpBirthDate.Value;
                this.Birth.CattleStatus = this.ddStatus.Value;

                // Breed
                this.Birth.Breed = this.ddBreed.BreedCode;

                // Split out parents based on ET status
                this.Birth.Sire = this.tagSire.Eartag;
                // With ET, tagDam holds the surrogate dam and tagGeneticDam the genetic dam;
                // without it, tagDam is the genetic dam.
                if (this.hdrEt.Checked)
                {
                    this.Birth.GeneticDam = this.tagGeneticDam.Eartag;
                    this.Birth.EtSurrogateDam = this.tagDam.Eartag;
                }
                else
                {
                    this.Birth.GeneticDam = this.tagDam.Eartag;
                }

                // General fields
                this.Birth.ManagementTag = this.txtMTag.Text;
                this.Birth.ManagementTagColour = this.txtMTag.Colour;
                // The ET reference is kept only while ET is ticked; unticking ET stores an empty
                // string even if the hidden box still holds text.
                this.Birth.EtRef = this.hdrEt.Checked ? this.txtEtRef.Text : string.Empty;
                this.Birth.CalvingEase = this.ddCalvingEase.Value;

                // Pedigree
                this.Birth.PedigreePrefix = this.ddPedPrefix.Text;
                this.Birth.PedigreeName = this.txtPedName.Text;
                this.Birth.PedigreeRegister = this.ddPedRegister.Text;
                this.Birth.PedigreeGrade = this.ddPedGrade.Text;
                this.Birth.PedigreeNumber = this.txtPedHbn.Text;
                this.Birth.PedigreePercentage = this.numPedPercent.Value;

                // AI
                this.Birth.Ai = this.hdrAi.Checked;
                // When AI is not ticked, the date becomes Constants.BLANK_DATE and the reference
                // an empty string, whatever the hidden controls hold.
                this.Birth.AiDate = this.Birth.Ai ? this.dtpAiDate.Value : Constants.BLANK_DATE;
                this.Birth.AiRef = this.Birth.Ai ? this.txtAiRef.Text : string.Empty;

                this.Birth.Colour = this.ddColour.Text;
                this.Birth.Polled = this.ddPolled.Value;
                this.Birth.Herd = this.ddHerd.Text;
                this.Birth.EventNotes = this.pnlNotes.Notes1;
                this.Birth.AnimalNotes = this.pnlNotes.Notes2;

                // Only on calf record
                this.Birth.AssuranceScheme = this.ddAssurance.Value;
                this.Birth.Caesarean = this.chkCaesarean.Checked;
                this.Birth.Malpresentation = this.chkMalpresentation.Checked;
                this.Birth.BirthVigour = this.trkVigour.Value;
                this.Birth.BirthSize = this.trkCalfSize.Value;
                this.Birth.BirthCowTemperament = this.trkCowTemperament.Value;
                this.Birth.TwinStatus = this.ddTwinStatus.Value;
                this.Birth.TwinGender = this.ddTwinGender.Value;

                // Cow notes
                if (Cow != null)
                {
                    // Only the notes are copied to the dam; they are written by Cow.Update inside
                    // the save block.
                    Cow.AnimalNotes = pnlNotes.Notes3;
                }

                // Event fields
                this.Birth.EventDate = this.dtpBirthDate.Value;
                // One date from dtpBirthDate becomes the birth date, the event date and the
                // movement date, so all three always match after a save.
                this.Birth.MovedTo = this.ddBirthLocation.LocationId;

                // Movement fields
                this.Birth.MovementDate = this.dtpBirthDate.Value;

                // Default fields
                this.Birth.Weight = this.numBirthWeight.Value;

                // Colostrum
                this.Birth.Colostrum = numColostrum.AsDecimal;
                // An empty editor saves -1, the same "no score" value the constructor clears on;
                // because the Leave handlers empty a 0, a typed 0 is saved as -1.
                this.Birth.UdderScore = this.numUdderScore.Empty ? -1 : numUdderScore.AsInteger;
                this.Birth.TeatScore = this.numTeatScore.Empty ? -1 : numTeatScore.AsInteger;
            }

            // Save changes
            using (var connection = Farm.Connection.DbConnection)
            {
                // All the writes below run on this one opened connection and end with Commit; a
                // throw before Commit skips it as the using block disposes the connection.
                connection.Open(true);

                // Update birth
                Status = "Updating Birth";
                // The animal is updated before the birth, then ReSync is called on the animal once
                // both writes are done.
                this.Birth.Animal.Update();
                this.Birth.Update();
                this.Birth.Animal.ReSync();

                // Update cow notes
                this.Cow?.Update();
                // Both calls are skipped when no dam was loaded.
                this.Cow?.ReSync();

                // Update parents
                this.Birth.Animal.UpdateParents(damBefore, etDamBefore, sireBefore);

                // Update children
                this.Birth.Animal.UpdateChildren();

                // Commit changes
                connection.Commit();
            }
        }

        #endregion

        #region Private methods *********************************************

        /// <summary>
        /// The AI panel is shown only while the AI header toggle is ticked.
        /// </summary>
        private void hdrAi_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlAi.Visible = this.hdrAi.Checked;
        }

        /// <summary>
        /// The ET panel follows the ET toggle, and the dam label switches between surrogate and
        /// genetic dam to match how Save reads tagDam.
        /// </summary>
        private void hdrEt_CheckedChanged(object sender, EventArgs e)
        {
            this.pnlEt.Visible = this.hdrEt.Checked;
            this.lblDam.Text = this.hdrEt.Checked ? "Surrogate Dam" : "Genetic Dam";
        }

        /// <summary>
        /// The gender choices depend on the twin status, so the list is rebuilt on every status
        /// change.
        /// </summary>
        private void ddTwinStatus_ValueChanged(object sender, EventArgs e)
        {
            // TwinGender.ValuePairs is given the current status, so the choices offered follow
            // that status.
            this.ddTwinGender.Populate(Data.Cattle.Enums.TwinGender.ValuePairs(this.ddTwinStatus.Value));

            // Display twin gender if necessary
            this.pnlTwinGender.Visible = TwinStatus.IsMultiple(ddTwinStatus.Value);
        }

        /// <summary>
        /// The search runs through the breed drop-down itself, with no separate dialog here.
        /// </summary>
        private void btnFindBreed_Click(object sender, EventArgs e)
        {
            this.ddBreed.Find();
        }

        /// <summary>
        /// The chosen ease is copied only when the dialog returns OK; cancelling leaves the current
        /// value.
        /// </summary>
        private void btnFindCalvingEase_Click(object sender, EventArgs e)
        {
            // Find
            using (var form = new frmFindCalvingEase())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.ddCalvingEase.Value = form.CalvingEase;
                }
            }
        }

        private void btnFindColour_Click(object sender, EventArgs e)
        {
            // The colour search is given the breed code currently selected on this form, not the
            // saved breed.
            using (var form = new frmFindColour(ddBreed.BreedCode))
            {
                var result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.ddColour.Text = form.Colour;
                }
            }
        }

        /// <summary>
        /// A score of 0 is cleared when the field loses focus, so 0 is never kept as a score; Save
        /// then stores -1.
        /// </summary>
        private void numUdderScore_Leave(object sender, EventArgs e)
        {
            if (numUdderScore.AsInteger == 0)
            {
                numUdderScore.Clear();
            }
        }

        private void numTeatScore_Leave(object sender, EventArgs e)
        {
            if (numTeatScore.AsInteger == 0)
            {
                numTeatScore.Clear();
            }
        }

        /// <summary>
        /// Each Validating handler reruns one check as the user leaves that control; none of them
        /// sets e.Cancel, so focus can still move on.
        /// </summary>
        private void dtpBirthDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.BirthDate_Validation();
        }

        private void tagCalf_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Calf_Validation();
        }

        private void ddStatus_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Status_Validation();
        }

        private void ddBreed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Breed_Validation();
        }

        private void tagSire_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Sire_Validation();
        }

        private void tagDam_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Dam_Validation();
        }

        private void ddTwinStatus_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.TwinStatus_Validation();
        }

        private void ddBirthLocation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.BirthLocation_Validation();
        }

        private void tagGeneticDam_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.GeneticDam_Validation();
        }

        private void dtpAiDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.AiDate_Validation();
        }

        /// <summary>
        /// Only a future date is rejected: a birth date of today passes, tomorrow fails.
        /// </summary>
        private void BirthDate_Validation()
        {
            // Ensure no errors
            this.ClearError(-1, dtpBirthDate);

            // Cannot be in the future
            if (this.dtpBirthDate.Value > DateTime.Today)
            {
                base.AddError(-1, ValidationMessage.DateFuture("Date of birth", 1), dtpBirthDate, lblDateOfBirth);
            }
        }

        /// <summary>
        /// The calf's tag is checked only when CalvingResult is 0, matching the panel's visibility.
        /// </summary>
        private void Calf_Validation()
        {
            // Ensure no errors
            this.ClearError(-1, this.tagCalf);

            // Calf eartag as necessary
            if (this.Birth.CalvingResult != 0)
            {
                return;
            }

            // Check eartag
            this.AddErrorRange(-1, this.tagCalf.Validation(), this.tagCalf, this.lblEartag);

            // Check exists
            if (this.tagCalf.Eartag != this.Birth.Eartag)
            {
                // The lookup runs only when the tag differs from the one stored on the birth, so
                // the calf's own existing tag is not reported as a duplicate.
                var animal = AnimalFactory.Load(this.tagCalf.Eartag);
                if (animal != null)
                {
                    this.AddError(-1, ValidationMessage.Exists("Animal with this eartag"), this.tagCalf, this.lblEartag);
                }
            }
        }

        private void Status_Validation()
        {
            // Ensure no errors
            this.ClearError(-1, ddStatus);

            // Cannot be blank
            if (this.ddStatus.Empty)
            {
                base.AddError(-1, ValidationMessage.MissingSelect("Calf's status"), ddStatus, lblCattleStatus);
            }
        }

        private void Breed_Validation()
        {
            // Ensure no errors
            this.ClearError(-1, ddBreed);

            // Cannot be blank
            if (this.ddBreed.Empty)
            {
                base.AddError(-1, ValidationMessage.MissingSelect("Breed"), ddBreed, lblBreed);
            }
        }

        private void Sire_Validation()
        {
            // Ensure no errors
            this.ClearError(-1, tagSire);

            // Validate the eartag
            this.AddErrorRange(-1, tagSire.Validation(), tagSire, this.lblSire);
        }

        private void Dam_Validation()
        {
            // Ensure no errors
            this.ClearError(-1, tagDam);

            // Validate the eartag
            this.AddErrorRange(-1, tagDam.Validation(), tagDam, this.lblDam);
        }

        private void TwinStatus_Validation()
        {
            // Ensure no errors
            this.ClearError(-1, ddTwinStatus);

            // Cannot be blank
            if (this.ddTwinStatus.Empty)
            {
                base.AddError(-1, ValidationMessage.MissingSelect("Twin status"), ddTwinStatus, lblTwinStatus);
            }
        }

        private void BirthLocation_Validation()
        {
            // Ensure no errors
            this.ClearError(-1, ddBirthLocation);

            // Cannot be blank
            if (this.ddBirthLocation.Empty)
            {
                base.AddError(-1, ValidationMessage.MissingSelect("Birth location"), ddBirthLocation, lblBirthLocation);
            }
        }

        /// <summary>
        /// The genetic dam has its own field only under ET, so without ET its error is cleared and
        /// no check is made.
        /// </summary>
        private void GeneticDam_Validation()
        {
            // Ensure no errors OR return if it doesn't matter
            ClearError(-1, tagGeneticDam);
            if (!this.hdrEt.Checked)
            {
                return;
            }

            // Validate the eartag
            this.AddErrorRange(-1, tagGeneticDam.Validation(), tagGeneticDam, this.lblGeneticDam);
        }

        /// <summary>
        /// The AI date is checked only when AI is ticked; an empty date is allowed.
        /// </summary>
        private void AiDate_Validation()
        {
            // Ensure no errors OR return if it doesn't matter
            ClearError(-1, dtpAiDate);
            if (!hdrAi.Checked)
            {
                return;
            }

            // Possible not to have AI date
            if (!dtpAiDate.Empty)
            {
                // It cannot be after the date of birth
                if (dtpAiDate.Value > dtpBirthDate.Value)
                {
                    // An error is raised only when the AI date is strictly later than the birth
                    // date; for example, service one day after the birth fails, and service on the
                    // same day passes.
                    this.AddError(
                        -1,
                        ValidationMessage.DateAfter("AI service date", "Date of birth"),
                        dtpAiDate,
                        lblAiDate);
                }
            }
        }

        /// <summary>
        /// Every KeyUp handler in the designer points here, passing the key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion
    }
}
