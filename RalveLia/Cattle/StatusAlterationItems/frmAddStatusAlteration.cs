/*
 * Collects a change date and new cattle status for one animal, requires that a status be chosen,
 * and saves the pair as a status alteration record. The designer wires the drop-down's Validating
 * event and both editors' KeyUp to handlers here, while Validation and Save override the base edit
 * form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.StatusAlterationItems
{
    public partial class frmAddStatusAlteration : EditForm
    {
        /// <summary>
        /// Set once in the constructor and copied into the alteration this form saves.
        /// </summary>
        private readonly int animalId;

        public frmAddStatusAlteration(int animalId)
        {
            InitializeComponent();
            this.animalId = animalId;            
            SetHeader("Add Status History");
            ddStatus.Populate(CattleStatus.ValuePairs());
            // Starts at today; the designer sets the date editor so it cannot be null.
            dtpChange.Value = DateTime.Today;
            ActiveControl = dtpChange;
        }

        /// <summary>
        /// Assigned in Save before the database write, so callers can read the built record after a
        /// successful save.
        /// </summary>
        public StatusAlteration Alteration { get; private set; }

        protected override bool Validation()
        {
            ClearAllErrors();
            Status_Validation();
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            // ChangeReason is the same fixed value on every record this form creates.
            Alteration = new StatusAlteration
                             {
                                 AnimalId = animalId,
                                 ChangeDate = dtpChange.Value,
                                 NewCattleStatus = ddStatus.Value,
                                 ChangeReason = 6
                             };

            using (CyvirenConnection connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Creating Record";
                Alteration.Update();
                
                connection.Commit();
            }
                        
        }
        
        private void ddStatus_Validating(object sender, CancelEventArgs e)
        {
            Status_Validation();
        }
        
        private void Status_Validation()
        {
            // Clears its own error before re-checking, so checks run from both Validating and
            // Validation never leave a stale message.
            ClearError(-1, ddStatus);

            if (ddStatus.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Cattle status"), ddStatus, lblCattleStatus);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
