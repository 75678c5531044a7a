/*
 * Edits an existing internal movement record for one animal. The constructor copies each field of
 * the given record into the dialog's controls and puts focus on the date. Save writes the controls
 * back to the record, then updates it and resyncs the animal inside one opened connection that is
 * committed at the end. Validation clears every error, reruns the date and both location checks,
 * and lets the base form decide from the errors collected. The same checks also run from each
 * control's Validating event, so a message appears as soon as the user leaves the field.
 */
using System.Windows.Forms;
using Phs = ValraLin;
using RalveLia.Data;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.RelocateItems
{
    using ValidationMessage = Phs.Validation.ValidationMessage;
    using Db = RalveLia.Data.Db;

    /// <summary>
    /// Movement management form, allowing the editing of a movement.
    /// </summary>
    public partial class frmEditRelocate : Phs.Forms.EditTabForm
    {
        #region Constructor

        /// <summary>
        /// Create a new instance of the movement management dialog,
        /// loading from an existing record.
        /// </summary>
        public frmEditRelocate(Relocate movement)
        {
            InitializeComponent();

            this.Movement = movement;
            // Requires a non-null movement whose Animal is set, since the eartag is read here and
            // the birth date is read during date validation.
            this.SetHeader("View/Edit Movement Internal", movement.Animal.Eartag);

            this.dtpMovement.Value = movement.MovementDate;
            this.ddMovedFrom.LocationId = movement.MovedFrom;
            this.ddMovedTo.LocationId = movement.MovedTo;
            this.ddHaulier.ContactId = movement.Haulier;
            this.ddHaulierRegNo.Text = movement.HaulierRegNo;
            this.numHaulageCost.RawValue = movement.HaulageCost;
            this.numWeight.Value = movement.Weight;
            this.numTemperature.Value = movement.Temperature;
            this.pnlNotes.Notes1 = movement.EventNotes;
            this.pnlNotes.Notes2 = movement.AnimalNotes;

            this.ActiveControl = this.dtpMovement;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Return the movement being edited.
        /// </summary>
        public Relocate Movement { get; }

        #endregion

        #region Overrides

        protected override bool Validation()
        {
            // Clearing first drops errors left by earlier Validating events, so only checks that
            // still fail add a message below.
            this.ClearAllErrors();

            MovementDate_Validation();
            MovedFrom_Validation();
            MovedTo_Validation();

            // The result comes from the errors the base form has collected, because the three
            // checks above return nothing.
            return this.CheckAllValidation();
        }

        protected override void Save()
        {
            this.Status = "Preparing Save";

            // Do the screen -> record
            Movement.EventDate = this.dtpMovement.Value;
            Movement.MovementDate = this.dtpMovement.Value;
            Movement.MovedFrom = this.ddMovedFrom.LocationId;
            Movement.MovedTo = this.ddMovedTo.LocationId;
            Movement.Haulier = this.ddHaulier.ContactId;
            Movement.HaulierRegNo = this.ddHaulierRegNo.Text;
            // The cost is read back with GetTotal(1), not through the RawValue property the
            // constructor used to load it.
            Movement.HaulageCost = this.numHaulageCost.GetTotal(1);
            Movement.Weight = this.numWeight.Value;
            Movement.Temperature = this.numTemperature.Value;
            Movement.EventNotes = this.pnlNotes.Notes1;
            Movement.AnimalNotes = this.pnlNotes.Notes2;

            using (var conn = Db.Farm.Connection.DbConnection)
            {
                // Commit is reached only if Update and ReSync both return without throwing.
                conn.Open(true);
                this.Status = "Saving Movement";
                Movement.Update();
                Movement.Animal.ReSync();
                conn.Commit();
            }
        }

        #endregion

        #region Event Handlers

        private void dtpMovement_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs the same check as Validation but never sets e.Cancel, so focus still moves on
            // while the error is shown.
            MovementDate_Validation();
        }

        private void ddMovedFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedFrom_Validation();
        }

        private void ddMovedTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedTo_Validation();
        }

        #endregion

        #region Validation

        private void MovementDate_Validation()
        {
            // Clearing this control's error first means a corrected date removes its earlier
            // message.
            this.ClearError(-1, this.dtpMovement);

            // The movement must be after the date of birth.
            if (Movement.Animal.DateOfBirth.Date > this.dtpMovement.Value.Date)
            {
                this.AddError(
                    -1,
                    ValidationMessage.DateBefore("Movement date", "Date of birth"),
                    this.dtpMovement,
                    this.lblMovementDate);
            }
        }

        private void MovedFrom_Validation()
        {
            this.ClearError(-1, this.ddMovedFrom);

            // Only checks that a location has been chosen; nothing here stops the from and to
            // locations being the same.
            if (this.ddMovedFrom.Empty)
            {
                this.AddError(
                    -1,
                    ValidationMessage.MissingSelect("Location moved from"),
                    this.ddMovedFrom,
                    this.lblMovedFrom);
            }
        }

        private void MovedTo_Validation()
        {
            this.ClearError(-1, this.ddMovedTo);

            if (this.ddMovedTo.Empty)
            {
                this.AddError(
                    -1,
                    ValidationMessage.MissingSelect("Location moved to"),
                    this.ddMovedTo,
                    this.lblMovedTo);
            }
        }

        #endregion

        #region Form Controls

        /// <summary>
        /// Shared KeyUp handler for every editor on the form, passing each key to the base form's
        /// navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion
    }
}
