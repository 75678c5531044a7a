/*
 * Edits one arrival record held in a Transport. The constructor copies the transport's fields into
 * the editors. Save copies them back and writes the record inside a database connection.
 * Validation clears all errors, reruns the movement-date and moved-to checks, and returns
 * CheckAllValidation's result. The same two checks also run for a single control when it raises
 * Validating.
 */
using System.Windows.Forms;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Panels;
using ValraLin.Validation;

using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using RalveLia.Contacts.LocationItems;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.TransportItems
{
    public partial class frmEditArrival : ValraLin.Forms.EditTabForm
    {
        public frmEditArrival(Transport transport)
        {
            InitializeComponent();

            // Set before SetHeader, which reads Transport.Animal.Eartag.
            Transport = transport;

            SetHeader("View/Edit Arrival", Transport.Animal.Eartag);

            dtpMovement.Value = transport.MovementDate;
            ddMovedFrom.LocationId = transport.MovedFrom;
            ddMovedTo.LocationId = transport.MovedTo;
            ddHaulier.ContactId = transport.Haulier;
            ddHaulierRegNo.Text = transport.HaulierRegNo;
            numHaulageCost.Value = transport.HaulageCost;

            numWeight.Value = transport.Weight;

            pnlNotes.Notes1 = transport.EventNotes;
            pnlNotes.Notes2 = transport.AnimalNotes;

            ActiveControl = dtpMovement;
        }

        public Transport Transport { get; }

        protected override bool Validation()
        {
			ClearAllErrors();

			MovementDate_Validation();
			MovedTo_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            // EventDate and MovementDate both take the picker's value, so a save always leaves
            // them equal.
            Transport.EventDate = dtpMovement.Value;
            Transport.MovementDate = dtpMovement.Value;

            Transport.MovedFrom = ddMovedFrom.LocationId;
            Transport.MovedTo = ddMovedTo.LocationId;
            Transport.Haulier = ddHaulier.ContactId;
            Transport.HaulierRegNo = ddHaulierRegNo.Text;
            Transport.HaulageCost = numHaulageCost.AsDecimal;

            Transport.Weight = numWeight.Value;

            Transport.EventNotes = pnlNotes.Notes1;
            Transport.AnimalNotes = pnlNotes.Notes2;

            // Update and ReSync run on the open connection before Commit; if either throws, Commit
            // is not reached.
            using (PhsConnection conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Updating Arrival";
                Transport.Update();

                // Runs after Update, so the animal is resynced from the saved transport values.
                Transport.Animal.ReSync();

                conn.Commit();
            }
        }

		private void dtpMovement_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            MovementDate_Validation();
        }
        
        private void MovementDate_Validation()
        {
			// Each check first clears its own control's error, so a corrected value drops the old
			// message.
			ClearError(-1, dtpMovement);

			// Only the date parts are compared. A birth on 5 March passes a movement on 5 March
			// but fails one on 4 March.
			if (Transport.Animal.DateOfBirth.Date > dtpMovement.Value.Date)
			{
				AddError(-1, ValidationMessage.DateBefore("Movement date", "Date of birth"), dtpMovement, lblMovementDate);
			}
		}

		private void ddMovedTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            MovedTo_Validation();
        }
        
        private void MovedTo_Validation()
        {
			ClearError(-1, ddMovedTo);

			if (ddMovedTo.Empty)
			{
				AddError(-1, ValidationMessage.MissingSelect("Location moved to"), ddMovedTo, lblMovedTo);
			}
		}

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // KeyUp from every editor is routed here into the base form's NavigateControl.
            NavigateControl(sender, e);
        }
    }
}
