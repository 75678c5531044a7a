/*
 * Adds one breed's gestation period to the business cattle settings. The caller's list of existing
 * breed gestations is used both to reject a breed that is already listed and to receive the new
 * entry on save. The two field checks run on their own control's Validating event and together in
 * the overridden Validation. Save writes the breed and period to the settings, persists them,
 * appends to the shared list, then resyncs that breed's cattle inside an opened connection that is
 * committed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RalveLia.Data;
using Infragistics.Win.UltraWinToolTip;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Enums;
using RalveLia.Data.Forms;
using ValraLin.Validation;

namespace RalveLia.Cattle.BreedItems
{
    public partial class frmAddGestation : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Held by reference: the duplicate check reads the caller's list and Save appends to it,
        /// so the caller sees the new entry.
        /// </summary>
        readonly List<BreedGestation> breeds;

        public frmAddGestation(List<BreedGestation> breedList)
        {
            InitializeComponent();

            breeds = breedList;

            SetHeader("Add Breed Gestation");

            // Pre-filled with the business-wide default gestation period.
            numGestation.Value = Globals.BusinessDetails.Cattle.GestationPeriod;

            ActiveControl = ddBreed;
        }

        protected override bool Validation()
        {
            // Clears errors from earlier runs so that only the results of the two checks below
            // remain.
            ClearAllErrors();

            Breed_Validation();
            Gestation_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving";

            var breed = ddBreed.BreedCode;
            var gestation = numGestation.AsInteger;

            Globals.BusinessDetails.Cattle.Gestation.BreedGestations.Add(breed, gestation);

            Globals.BusinessDetails.SaveCattle();

            breeds.Add(new BreedGestation {BreedCode = breed, GestationPeriod = gestation });

            // If ResyncCattle throws, Commit is skipped, but the settings change and the list
            // entry made above are already in place.
            using (var connection = Connection.DbConnection)
            {
                connection.Open(true);

                BreedGestation.ResyncCattle(breed);

                connection.Commit();
            }
        }

        private void picFindBreed_Click(object sender, EventArgs e)
        {
            ddBreed.Find();
        }

        private void ddBreed_Validating(object sender, CancelEventArgs e)
        {
            Breed_Validation();
        }

        private void numGestation_Validating(object sender, CancelEventArgs e)
        {
            Gestation_Validation();
        }

        private void Breed_Validation()
        {
            ClearError(-1, ddBreed);

            if (ddBreed.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Breed"), ddBreed, lblBreed);
            }
            else if (breeds.Any(item => (item.BreedCode == ddBreed.BreedCode)))
            {
                AddError(-1, new ValidationItem("Breed already exists in the gestations list", 0), ddBreed, lblBreed);
            }
        }

        private void Gestation_Validation()
        {
            ClearError(-1, numGestation);

            // Zero counts as missing. Otherwise 200 to 400 days inclusive pass, so 199 is too
            // short, 401 is too long and 283 is accepted.
            if (numGestation.AsInteger == 0)
            {
                AddError(-1, ValidationMessage.MissingSelect("Gestation period"), numGestation, lblGestation);
            }
            else if (numGestation.AsInteger < 200)
            {
                AddError(-1, new ValidationItem("Gestation period is too short", 1), numGestation, lblGestation);
            }
            else if (numGestation.AsInteger > 400)
            {
                AddError(-1, new ValidationItem("Gestation period is too long", 1), numGestation, lblGestation);
            }
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
