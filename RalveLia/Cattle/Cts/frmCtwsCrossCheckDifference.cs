using System;
using System.Linq;
using System.ComponentModel;
using RalveLia.Data.Db;
using ValraLin.Cattle.BreedItems;
using ValraLin.Data;
using RalveLia.Data.Cattle;
using static ValraLin.Extensions;
using ValraLin.Validation;
using RalveLia.Data.Cattle.Enums;
using static RalveLia.Data.WebServices.Cts.CtsCrossCheck;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.Cts {
    /// <summary>Edit form</summary>
    public partial class frmCtwsCrossCheckDifference : ValraLin.Forms.EditForm {
        /// <summary>The differences</summary>
        private readonly Difference difference;

        /// <summary>Initializes a new instance of the <see cref="frmCtwsCrossCheckDifference" /> class.</summary>
        /// <param name="difference">The differences</param>
        public frmCtwsCrossCheckDifference( Difference difference ) {
            InitializeComponent();
            this.difference = difference;

            SetHeader( "Edit Differences" );
            ddCattleStatus.Populate( CattleStatus.ValuePairs() );
            ddBreed.Text = difference.FmBreed;
            ddCattleStatus.Value = difference.Fm.CattleStatus;
            dtpBirth.Value = difference.FmDateOfBirth;

            lblBreed.Text = difference.CtsBreed;
            lblCattleStatus.Text = difference.CtsSex;
            // The CTS date is formatted with the current culture's short date pattern.
            lblDateOfBirth.Text = difference.CtsDateOfBirth.ToShortDateString();

            ActiveControl = ddBreed;
        }

        /// <summary>Validates the current record</summary>
        /// <returns><c>true</c> if the record is valid, <c>false</c> otherwise.</returns>
        protected override bool Validation() {
            // All errors are cleared first so that errors left by earlier Validating events do not
            // block a record that is now valid.
            ClearAllErrors();

            Breed_Validation();
            CattleStatus_Validation();

            return CheckAllValidation();
        }

        /// <summary>Saves the data in controls on screen.</summary>
        protected override void Save() {
            Status = "Preparing Save";

            //Record changes
            var dateOfBirthChanged = difference.Fm.DateOfBirth != dtpBirth.Value;
            // The change flags must be taken before the animal is overwritten below; afterwards
            // every comparison would find the values equal.
            var breedChanged = difference.Fm.Breed != ddBreed.BreedCode;
            var statusChanged = difference.Fm.CattleStatus != ddCattleStatus.Value;

            //Update animal
            difference.Fm.Breed = ddBreed.BreedCode;
            difference.Fm.CattleStatus = ddCattleStatus.Value;
            difference.Fm.DateOfBirth = dtpBirth.Value;

            //Update changes in Database
            using ( var transaction = Farm.Connection.DbConnection ) {
                transaction.Open( true );

                Status = "Updating Animal";
                difference.Fm.Update();

                //Date of birth change, make sure birth is updated
                if ( dateOfBirthChanged && difference.Fm.BornOnFarm ) {
                    // Only an animal born on the farm has its birth event moved to the corrected
                    // date.
                    var birth = BirthFactory.LoadAnimal( difference.Fm.AnimalId );
                    birth.EventDate = difference.Fm.DateOfBirth;
                    birth.Update();
                }

                //Status change, make sure alteration of status is updated.
                if ( statusChanged ) {
                    // The status history entry is dated today, not the birth date.
                    StatusAlteration.RecordStatusChange( difference.Fm.AnimalId, DateTime.Today, difference.Fm.CattleStatus, StatusAlteration.SourceSystem.System );
                }

                //Cascade breed change to children
                difference.Fm.ReSync();
                // Only a breed change is passed on to offspring, and only after ReSync; date and
                // status edits stay on this animal.
                if ( breedChanged ) {
                    difference.Fm.UpdateChildren();
                }

                // The animal update, birth event, status history and offspring changes are only
                // committed here; an exception in any earlier step skips the commit.
                transaction.Commit();
            }
        }

        /// <summary>Opens up find screen, breed click</summary>
        /// <param name="sender">Event object</param>
        /// <param name="e">Arguments</param>
        private void btnFindBreed_Click( object sender, EventArgs e ) {
            ddBreed.Find();
        }

        /// <summary>Ensures that the breed is specified, validated the breed</summary>
        /// <param name="sender">Event object</param>
        /// <param name="e">Arguments</param>
        private void ddBreed_Validating( object sender, CancelEventArgs e ) {
            Breed_Validation();
        }

        /// <summary>Ensures that the cattle status is specified, validates the cattle status</summary>
        /// <param name="sender">Event object</param>
        /// <param name="e">Arguments</param>
        private void ddCattleStatus_Validating( object sender, CancelEventArgs e ) {
            CattleStatus_Validation();
        }

        /// <summary>Ensures that the breed is specified</summary>
        private void Breed_Validation() {
            // The old error on this control is cleared first so a corrected breed stops showing
            // it.
            ClearError( -1, ddBreed );

            // A breed counts as missing both when the box is empty and when it has no selected
            // Value.
            if ( ddBreed.Empty || ddBreed.Value == null ) {
                AddError( -1, ValidationMessage.MissingSelect( "Breed", 0 ), ddBreed, lblFmBreed );
            }
        }

        /// <summary>Ensures that the cattle status is specified</summary>
        private void CattleStatus_Validation() {
            ClearError( -1, ddCattleStatus );

            if ( ddCattleStatus.Empty ) {
                AddError( -1, ValidationMessage.MissingSelect( "Cattle status", 0 ), ddCattleStatus, lblFmCattleStatus );
            }
        }

        /// <summary>Captures and processes key navigation events from the tab region</summary>
        /// <param name="sender"/>
        /// <param name="e"/>
        private void OnNavigateControl( object sender, System.Windows.Forms.KeyEventArgs e ) {
            NavigateControl( sender, e );
        }
    }
}
