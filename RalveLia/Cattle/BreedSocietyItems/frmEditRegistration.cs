/*
 * Lets the user view and edit a breed-society registration application together with the animal it
 * concerns and, when one exists, its birth record. OnLoadData fetches the birth and animal and
 * remembers the loaded sire. OnLoadDataComplete then fills the editors under the loading flag and
 * passes animal, birth, society and application data to the embedded breed-society page. Each edit
 * runs Animal_ValueChanged, which puts the editor values on the Animal only long enough for the
 * page to re-evaluate. Save copies the values for good and updates the application, animal, birth,
 * parents and children on one connection before committing.
 */
#region Using
using Infragistics.Win;
using ValraLin;
using System;
using System.ComponentModel;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using RalveLia.Data.WebServices.Interfaces;
using ValraLin.Controls.DropDowns;
using ValraLin.Cattle.EartagItems;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BirthItems;
using Farm = RalveLia.Data.Db.Farm;
using Enums = RalveLia.Data.Cattle.Enums;

#endregion

namespace RalveLia.Cattle.BreedSocietyItems
{
    /// <summary>
    /// This form is used to collect additional details from a breeder - typically paper registration
    /// </summary>
    public partial class frmEditRegistration : EditForm
    {
        #region Private Variables
        /// <summary>
        /// Sire eartag as loaded. Save passes it to UpdateParents because by then Animal.Sire has
        /// already been overwritten from the sire editor.
        /// </summary>
        private string originalSire;
        /// <summary>
        /// Set while OnLoadDataComplete assigns editor values. Animal_ValueChanged returns early
        /// while it is true, so filling the form does not trigger evaluation against half-loaded
        /// values.
        /// </summary>
        private bool loading;
        #endregion

        #region Constructor

        /// <summary>
        /// Animal and Birth stay null until OnLoadData runs, so no handler that reads them may run
        /// before loading.
        /// </summary>
        public frmEditRegistration(IBreedSocietyApplication application)
        {
            InitializeComponent();
            Application = application;
            SetHeader("View/Edit Submission");
        }
        #endregion

        #region Public Properties       

        public IBreedSocietyApplication Application { get; set; }
        public Animal Animal { get; set; }
        public Birth Birth { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Clearing first stops errors from earlier passes from piling up. The page reports its
        /// errors through its AddError event, which this form forwards into its own list.
        /// CheckAllValidation therefore sees page, sire, dam and twin-status errors together.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            // A registration type of 0 is treated as nothing selected.
            if (pnlBreedSociety.RegistrationType == 0)
            {
                AddError(new ValidationItem(@"Please select the registration type"));
            }
            pnlBreedSociety.Validation();

            GeneticDam_Validation();
            Sire_Validation();
            TwinStatus_Validation();
            

            return CheckAllValidation();           
        }

        protected override void Save()
        {           
            Status = "Preparing Save";

            Animal.PedigreePrefix = ddPedPrefix.Text;
            Animal.PedigreeName = txtPedName.Text;
            Animal.TwinStatus = ddTwinStatus.Value;

            Animal.Colour = ddColour.Text;
            // An empty Polled or Calving Ease selection is stored as 0 rather than as the
            // dropdown's value.
            Animal.Polled = ddPolled.Empty ? 0 : ddPolled.Value;
            Animal.CalvingEase = ddCalvingEase.Empty ? 0 : ddCalvingEase.Value;

            pnlBreedSociety.DataToApplication(Application);


            // Birth weight is only written for animals born on the farm, the same condition that
            // shows pnlBirthWeight.
            if (Animal.BornOnFarm)
            {
                Birth.Weight = numBirthWeight.AsDecimal;
            }

            Animal.GeneticDam = tagGeneticDam.Eartag;
            Animal.Sire = tagSire.Eartag;

            // All updates share this connection. Commit is reached only if every update and
            // parent/child step completes without throwing.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                

                Application.Update();
                Animal.Update();
                // Birth is null when OnLoadData found no birth record, so the birth update is
                // skipped.
                Birth?.Update();

                Animal.ReSync();
                // Receives the new dam and sire values set above along with the sire that was
                // loaded.
                Animal.UpdateParents(Animal.GeneticDam, Animal.EtSurrogateDam, originalSire); 
                Animal.UpdateChildren();

                connection.Commit();
            }            
        }

        
        protected override void OnLoadData(DoWorkEventArgs e)
        {
            base.OnLoadData(e);

            Status = "Loading Registration";

            // When a birth record exists for the animal, the application's own Animal is used;
            // otherwise the animal is loaded by id.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open();
                
                Birth = BirthFactory.LoadAnimal(Application.AnimalId);

                if (Birth == null)
                {
                    Animal = AnimalFactory.Load(Application.AnimalId);
                }
                else
                {
                    Animal = Application.Animal;
                }
                
            }

            // Captured once, after Animal is chosen, so it reflects the stored sire before any
            // edit.
            originalSire = Animal.Sire;            
            
        }

        

        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            base.OnLoadDataComplete(e);

            // The dropdowns are filled before their values are assigned below.
            ddPolled.Populate(Enums.Polled.ValuePairs());
            ddCalvingEase.Populate(Enums.CalvingEase.LongValuePairs());
            ddTwinStatus.Populate(Enums.TwinStatus.ValuePairs(true, @"Unknown"));

            loading = true;
                        
            tagEartag.Eartag = Animal.Eartag;
            ddPedPrefix.Text = Animal.PedigreePrefix;
            txtPedName.Text = Animal.PedigreeName;
            tagSire.Eartag = Animal.Sire;
            ddTwinStatus.Value = Animal.TwinStatus;
            ddColour.Text = Animal.Colour;
            ddPolled.Value = Animal.Polled;
            ddCalvingEase.Value = Animal.CalvingEase;
            numBirthWeight.Value = Animal.BirthWeight;
            tagSire.Eartag = Animal.Sire;
            tagGeneticDam.Eartag = Animal.GeneticDam;

            loading = false;
                        
            // Matches the BornOnFarm check in Save, so a hidden weight is never saved.
            pnlBirthWeight.Visible = Animal.BornOnFarm;

            // The page is given the animal and birth, then the society, then the application's
            // data. Evaluate runs once so it shows the correct starting state.
            pnlBreedSociety.LoadAnimal(Animal,Birth);
            pnlBreedSociety.LoadSociety(Application.Society);
            pnlBreedSociety.DataFromApplication(Application);                       
            

            pnlBreedSociety.Evaluate();

            ActiveControl = pnlBreedSociety;
            Status = string.Empty;
        }

        protected override void OnAfterSave(EventArgs e)
        {
            base.OnAfterSave(e);
            OnNotificationChange();
        }

        private void btnFindColour_Click(object sender, EventArgs e)
        {
            // The colour finder is given the animal's breed.
            using (var form = new frmFindColour(Animal.Breed))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    ddColour.Text = form.Colour;
                }
            }
        }

        private void btnFindCalvingEase_Click(object sender, EventArgs e)
        {
            using (var form = new frmFindCalvingEase())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    ddCalvingEase.Value = form.CalvingEase;
                }
            }
        }
        #endregion

        /// <summary>
        /// The pedigree editor checks the new dam eartag before the shared evaluation runs.
        /// tagSire_ValueChanged follows the same order for the sire.
        /// </summary>
        private void tagGeneticDam_ValueChanged(object sender, EventArgs e)
        {
            pedGeneticDam.CheckEartag(tagGeneticDam.Eartag);
            Animal_ValueChanged(sender, e);
        }

        private void tagSire_ValueChanged(object sender, EventArgs e)
        {
            pedSire.CheckEartag(tagSire.Eartag);
            Animal_ValueChanged(sender, e);
        }

        /// <summary>
        /// This method snapshots the Animal fields, writes the current editor values onto them,
        /// calls Evaluate, and then restores every field. For example, if Colour is changed from
        /// Red to Black, the page evaluates with Black, but Animal.Colour is Red again afterwards.
        /// Only Save keeps edits. Birth weight goes through Animal.Extra here, while Save writes
        /// Birth.Weight.
        /// </summary>
        private void Animal_ValueChanged(object sender, EventArgs e)
        {
            if (loading) return;

            var prefix = Animal.PedigreePrefix;
            var name = Animal.PedigreeName;
            var twin = Animal.TwinStatus;            
            var colour = Animal.Colour;
            var polled = Animal.Polled;
            var ease = Animal.CalvingEase;            
            var sire = Animal.Sire;
            var genetic = Animal.GeneticDam;
            var weight = Animal.Extra.BirthWeight;
            
            Animal.PedigreePrefix = ddPedPrefix.Text;
            Animal.PedigreeName = txtPedName.Text;
            Animal.TwinStatus = ddTwinStatus.Value;
            
            Animal.Colour = ddColour.Text;
            Animal.Polled = ddPolled.Empty ? 0 : ddPolled.Value;
            Animal.CalvingEase = ddCalvingEase.Empty ? 0 : ddCalvingEase.Value;

            Animal.Sire = tagSire.Eartag;            
            Animal.GeneticDam = tagGeneticDam.Eartag;

            Animal.Extra.BirthWeight = numBirthWeight.AsDecimal;

            // Evaluate reads the Animal while it holds the edited values. The restore below must
            // stay after this call.
            pnlBreedSociety.Evaluate();

            Animal.PedigreePrefix = prefix;
            Animal.PedigreeName = name;
            Animal.TwinStatus =twin;            
            Animal.Colour = colour;
            Animal.Polled = polled;
            Animal.CalvingEase = ease;            
            Animal.Sire = sire;
            Animal.GeneticDam = genetic;
            Animal.Extra.BirthWeight = weight;
        }       
        #region Events

        /// <summary>
        /// Forwards the page's error events into this form's error list, so page and form errors
        /// are shown and checked as one set.
        /// </summary>
        private void pnlBreedSociety_AddError(object sender, AddErrorEventArgs e)
        {
            AddError(e.Error);
        }

        private void pnlBreedSociety_ClearError(object sender, ClearErrorEventArgs e)
        {
            ClearError(e.Editor);
        }

        private void pnlBreedSociety_ClearAllErrors(object sender, EventArgs e)
        {
            ClearErrors();
        }       
        

        /// <summary>
        /// These field-level checks run as focus leaves an editor. They never set e.Cancel, so
        /// focus can always move on.
        /// </summary>
        private void tagGeneticDam_Validating(object sender, CancelEventArgs e)
        {
            GeneticDam_Validation();
        }

        private void tagSire_Validating(object sender, CancelEventArgs e)
        {
            Sire_Validation();
        }

        private void ddTwinStatus_Validating(object sender, CancelEventArgs e)
        {
            TwinStatus_Validation();
        }

        #endregion

        #region Validation
        /// <summary>
        /// Clearing this editor's errors first keeps repeated validation from duplicating messages.
        /// New errors are tied to both the editor and its label.
        /// </summary>
        private void GeneticDam_Validation()
        {
            ClearError(tagGeneticDam);

            AddErrorRange(tagGeneticDam.Validation(), tagGeneticDam, lblGeneticDam);
        }

        private void Sire_Validation()
        {
            ClearError(tagSire);

            AddErrorRange(tagSire.Validation(), tagSire, lblSire);
        }

        private void TwinStatus_Validation()
        {
            ClearError(ddTwinStatus);

            // Twin status is required. An empty selection adds a missing-selection error.
            if (ddTwinStatus.Empty)
                AddError(ValidationMessage.MissingSelect(@"Twin status"), ddTwinStatus, lblTwinStatus);
        }
        #endregion

        #region Navigation

        /// <summary>
        /// KeyUp from the editors is forwarded to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion
    }
}
