/*
 * Runs a wizard dialog that gathers a new animal's details over several pages, checks each page,
 * and on finish builds an Animal and writes it to the farm database. The constructor fills the
 * dropdowns, sets defaults and registers each panel with the wizard under a Page index. The
 * Pedigree and Notes pages are registered only when settings enable them. OnWizardValidation sends
 * page indices to the page validators, which clear that page's errors, run the field checks and
 * return CheckValidation. The same field checks also run from each control's Validating event. The
 * ET and AI section headers show or hide their panels and decide which values Save writes.
 */
using System;
using System.Windows.Forms;
using static RalveLia.Data.Globals;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Data;
using ValraLin.Validation;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;

namespace RalveLia.Common.Cattle.AnimalItems
{ 
    public partial class frmAddAnimal : WizardForm
    {
        /// <summary>
        /// Page indices serve both as wizard panel keys and as the error-group keys passed to
        /// ClearErrors, AddError and CheckValidation.
        /// </summary>
        private static class Page
        {
            public const int Confirm = 0;
            public const int BasicDetails = 1;
            public const int Pedigree = 2;
            public const int Notes = 3;
            public const int Summary = 4;
        }

        /// <summary>
        /// Passes sex 0, which takes the default branch below and lists every cattle status.
        /// </summary>
        public frmAddAnimal() : this(0) { }

        public frmAddAnimal(int sex)
        {
            InitializeComponent();

            this.SetHeader("Add Animal");
            picWarning.Image = ValraLin.Images.Size24x24.Normal.Warning;

            // Sex 1 limits the status list to male pairs and 2 to female pairs; any other value, 0
            // included, gives the full list.
            switch (sex)
            {
                case 1:
                    this.ddStatus.Populate(CattleStatus.MalePairs());
                    break;
                case 2:
                    this.ddStatus.Populate(CattleStatus.FemalePairs());
                    break;
                default:
                    this.ddStatus.Populate(CattleStatus.ValuePairs());
                    break;
            }
            this.ddAssurance.Populate(Data.Common.Enums.LivestockAssurance.ValuePairs());
            this.ddPolled.Populate(Polled.ValuePairs());
 
            // Birth date starts as today and breed as the last breed used; the AI date starts
            // empty.
            this.dtpBirthDate.Value = DateTime.Today;
            this.ddBreed.BreedCode = BusinessDetails.Cattle.LastBreedUsed;

            this.ddAssurance.Value = 0;
            this.dtpAiDate.Clear();

            this.ddPolled.Value = 0;

            this.wizard.AddPanel(Page.Confirm, this.pnlConfirmation);
            this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
            // When the Pedigree or Notes page is left out, its controls keep their defaults, and
            // Save still reads them.
            if (Data.Settings.Cattle.WizardPage.BirthPedigree)
            {
                this.wizard.AddPanel(Page.Pedigree, this.pnlPedigree);
            }
            if (Data.Settings.Cattle.WizardPage.BirthNotes)
            {
                this.wizard.AddPanel(Page.Notes, this.pnlNotes);
            }
            this.wizard.AddPanel(Page.Summary, this.pnlSummary);
        }

        /// <summary>
        /// Set only by Save, so it stays null until the wizard reaches Save.
        /// </summary>
        public Animal Animal { get; private set; }
                    
        #region Validation

        /// <summary>
        /// Runs every check, even after one fails, so all errors on the page show together.
        /// ClearErrors runs first so errors from an earlier attempt do not count again.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);

            Eartag_Validation();
            Status_Validation();
            Breed_Validation();
            Dam_Validation();
            Sire_Validation();
            GeneticDam_Validation();

            return CheckValidation(Page.BasicDetails);
        }

        private bool ValidationPedigree()
        {
            ClearErrors(Page.Pedigree);
            AiDate_Validation();
            return CheckValidation(Page.Pedigree);
        }

        #endregion

        #region Save

        protected override void Save()
        {
            this.Status = "Preparing Save";

            // The ET and AI headers decide what is stored: when a section is unticked, its fields
            // give an empty string or BLANK_DATE even if text was typed. An empty Polled choice is
            // stored as 0.
            this.Animal = new Animal
            {                
                Eartag = this.tagEartag.Eartag,
                DateOfBirth = this.dtpBirthDate.Value,
                CattleStatus = this.ddStatus.Value,
                Breed = this.ddBreed.BreedCode,
                Sire = this.tagSire.Eartag,

                ManagementTag = this.txtMTag.Text,
                ManagementTagColour = this.txtMTag.Colour,

                //Embryo Transfer
                EtRef = this.hdrEt.Checked ? this.txtEtRef.Text : string.Empty,

                //Pedigree
                PedigreePrefix = this.ddPedPrefix.Text,
                PedigreeName = this.txtPedName.Text,
                PedigreeRegister = this.ddPedRegister.Text,
                PedigreeGrade = this.ddPedGrade.Text,
                PedigreeNumber = this.txtPedHbn.Text,
                PedigreePercentage = this.numPedPercent.AsDecimal,

                //Artificial Insemination
                Ai = this.hdrAi.Checked,
                AiDate = this.hdrAi.Checked ? this.dtpAiDate.Value : Constants.BLANK_DATE,
                AiRef = this.hdrAi.Checked ? this.txtAiRef.Text : string.Empty,

                //Others
                Colour = this.ddColour.Text,
                Polled = this.ddPolled.Empty ? 0 : this.ddPolled.Value,
                Herd = this.ddHerd.Text,
                AnimalNotes = this.pnlNotes.Notes,
                AssuranceScheme = this.ddAssurance.Value
            };

            // If ET then Genetic dam is supplied, else genetic dam is the dam            
            if (this.hdrEt.Checked)
            {
                this.Animal.GeneticDam = this.tagGeneticDam.Eartag;
                // With ET the dam entered on the basic page is the surrogate, and the genetic dam
                // comes from the ET panel.
                this.Animal.EtSurrogateDam = this.tagDam.Eartag;
            }
            else { this.Animal.GeneticDam = this.tagDam.Eartag; }

            // Update and ReSync share one connection opened with true. If either throws, the using
            // block is left before Commit runs.
            using (PhsConnection connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                this.Status = "Creating Animal";
                this.Animal.Update();

                this.Animal.ReSync();

                connection.Commit();
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Only BasicDetails and Pedigree have checks here; other pages keep whatever e.Passed the
        /// base call left.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;
                case Page.Pedigree:
                    e.Passed = ValidationPedigree();
                    break;
            }    
        }

        /// <summary>
        /// Puts focus on each page's first input. On Summary the box is refilled on every visit,
        /// with quantity 1 and three lines built from the birth date, breed and status controls.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    this.ActiveControl = this.tagEartag;
                    break;

                case Page.Pedigree:
                    this.ActiveControl = this.ddPedPrefix;
                    break;

                case Page.Notes:
                    this.ActiveControl = this.pnlNotes;
                    break;

                case Page.Summary:
                    this.summaryBox.Fill(1,  
                            "Date of Birth: " + dtpBirthDate.ShortDate,                        
                            "Breed: " + ddBreed.Text,
                            "Status: " + ddStatus.Text);
                    break;
            }
        }

        private void hdrAi_CheckChanged(object sender, EventArgs e)
        {
            this.pnlAi.Visible = this.hdrAi.Checked;
        }

        /// <summary>
        /// Ticking ET marks the dam as optional and relabels it; Dam_Validation then skips the dam,
        /// and GeneticDam_Validation checks the genetic dam instead.
        /// </summary>
        private void hdrEt_CheckChanged(object sender, EventArgs e)
        {
            this.pnlEt.Visible = this.hdrEt.Checked;

            this.lblDam.StyleSetName = this.hdrEt.Checked ? "OptionalLabel" : "MandatoryLabel";
            this.lblDam.Text = this.hdrEt.Checked ? "Surrogate Dam" : "Dam";
        }

        private void picFindBreed_Click(object sender, EventArgs e)
        {
            this.ddBreed.Find();
        }

        /// <summary>
        /// These handlers give feedback when a field is left. They never set e.Cancel, so focus can
        /// always move on and errors are only enforced at page validation.
        /// </summary>
        private void tagEartag_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Eartag_Validation();
        }

        private void ddStatus_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Status_Validation();
        }

        private void ddBreed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Breed_Validation();
        }

        private void tagDam_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Dam_Validation();
        }

        private void tagSire_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Sire_Validation();
        }

        private void tagGeneticDam_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GeneticDam_Validation();
        }

        private void dtpAiDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AiDate_Validation();
        }

        #endregion 

        /// <summary>
        /// Adds the editor's own validation results, then rejects an eartag that an existing animal
        /// already has. ClearError first keeps repeated Validating calls from stacking duplicate
        /// errors.
        /// </summary>
        private void Eartag_Validation()
        {
            ClearError(Page.BasicDetails, this.tagEartag);
            AddErrorRange(Page.BasicDetails, this.tagEartag.Validation(), this.tagEartag, this.lblEartag);

            if (AnimalFactory.ExistsEartag(this.tagEartag.Eartag))
            {
                AddError(Page.BasicDetails,
                              new ValidationItem("An animal with eartag " + this.tagEartag.Eartag + " already exists",
                                                 ValidationItem.Severities.Error)
                            , this.tagEartag, this.lblEartag);
            }
        }

        private void Status_Validation()
        {
            ClearError(Page.BasicDetails, this.ddStatus);
            if (this.ddStatus.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Cattle status"),
                              this.ddStatus, this.lblCattleStatus);
            }
        }

        private void Breed_Validation()
        {
            ClearError(Page.BasicDetails, this.ddBreed);
            if (this.ddBreed.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Breed"),
                              this.ddBreed, this.lblBreed);
            }
        }

        /// <summary>
        /// The dam is checked only without ET; with ET it is the surrogate and optional.
        /// </summary>
        private void Dam_Validation()
        {
            ClearError(Page.BasicDetails, this.tagDam);
            if (!this.hdrEt.Checked)
            {
                AddErrorRange(Page.BasicDetails, this.tagDam.Validation(), this.tagDam, this.lblDam);
            }
        }

        private void Sire_Validation()
        {
            ClearError(Page.BasicDetails, this.tagSire);            
            AddErrorRange(Page.BasicDetails, this.tagSire.Validation(), this.tagSire, this.lblSire);
        }

        private void GeneticDam_Validation()
        {
            ClearError(Page.BasicDetails, this.tagGeneticDam);
            if(this.hdrEt.Checked)
            {
                AddErrorRange(Page.BasicDetails, this.tagGeneticDam.Validation(), this.tagGeneticDam, this.lblGeneticDam);
            }            
        }

        /// <summary>
        /// Rejects an AI date on or after the birth date. For example, birth on day 10 with AI on
        /// day 10 fails because of &gt;=, while AI on day 9 passes. The check is skipped when AI is
        /// unticked or no birth date is set.
        /// </summary>
        private void AiDate_Validation()
        {
            ClearError(Page.Pedigree, this.dtpAiDate);
            if (this.hdrAi.Checked && !this.dtpBirthDate.Empty && this.dtpAiDate.Value >= this.dtpBirthDate.Value)            
            {
                AddError(Page.Pedigree,
                              ValidationMessage.DateAfter("AI service date", "Date of birth"),
                              this.dtpAiDate, this.lblAiDate);
            }
        }        

        /// <summary>
        /// Shared KeyUp handler for most editors, wired in the designer; it passes the key to
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
