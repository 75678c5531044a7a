/*
 * Edits several movements in one go by applying chosen field values to every movement in a list.
 * The constructor compares each movement with the first: a field that differs anywhere starts
 * unchecked, and a field that matches everywhere shows the shared value. Validation runs when each
 * location or haulier dropdown is left and again before saving, and it requires a value only for
 * checked fields. Save writes the checked fields into every movement in memory, then updates each
 * movement and re-syncs its animal before one commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Validation;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Contacts.Enums;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Stock.Enums;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Cattle;
using ValraLin.Controls;
using ValraLin.Data;
using RalveLia.Data;
using RalveLia.Cattle.AnimalItems.SalesChecks;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Common;
using RalveLia.Data.Contacts;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.MovementItems
{
    public partial class frmEditMovementOnMulti : EditForm
    {
        /// <summary>
        /// The list must hold at least one movement, because First() throws on an empty list.
        /// </summary>
        public frmEditMovementOnMulti(List<Movement> movements)
        {
            InitializeComponent();

            Movements = movements;

            SetHeader("Edit Multiple Movements", movements.Count.ToString() + " movements");

            // Set the defaults
            dtpMovement.Value = DateTime.Today;

            Movement firstMovement = movements.First();
            // Example: if three movements share one date but a fourth has another date,
            // chkMovementDate is cleared and the editor keeps today's date.
            foreach (Movement movement in movements)
            {
                if (movement.EventDate != firstMovement.EventDate)
                    chkMovementDate.Checked = false;

                if (movement.MovedFrom != firstMovement.MovedFrom)
                    chkMovedFrom.Checked = false;

                if (movement.MovedTo != firstMovement.MovedTo)
                    chkMovedTo.Checked = false;

                if (movement.Haulier != firstMovement.Haulier)
                    chkHaulier.Checked = false;

                if (movement.HaulierRegNo != firstMovement.HaulierRegNo)
                    chkHaulierRegNo.Checked = false;

                if (movement.HaulageCost != firstMovement.HaulageCost)
                    chkHaulageCost.Checked = false;
            }
            // Only checked fields are filled in. A cleared field keeps its control default, which
            // is today's date for the date editor.
            if (chkMovementDate.Checked)
                dtpMovement.Value = firstMovement.EventDate;
            if (chkMovedFrom.Checked)
                ddMovedFrom.LocationId = firstMovement.MovedFrom;
            if (chkMovedTo.Checked)
                ddMovedTo.LocationId = firstMovement.MovedTo;
            if (chkHaulier.Checked)
                ddHaulier.ContactId = firstMovement.Haulier;
            if (chkHaulierRegNo.Checked)
                ddHaulierRegNo.Text = firstMovement.HaulierRegNo;
            if (chkHaulageCost.Checked)
                numHaulageCost.Value = firstMovement.HaulageCost;

            // Focus starts on the first checkbox, so the keyboard can go through the checkbox and
            // editor pairs from the top.
            ActiveControl = chkMovementDate;
        }

        public List<Movement> Movements { get; }

        protected override bool Validation()
        {
            // Clearing first stops errors left by earlier Validating events from sticking once
            // they are fixed, before each check runs again.
            ClearAllErrors();

            MovedFrom_Validation();
            MovedTo_Validation();
            Haulier_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            // Values are copied into every movement before any database work starts, so the
            // progress bar counts only the update pass.
            foreach (Movement movement in Movements)
            {
                // Both EventDate and MovementDate get the same value, and that value also drives
                // the next comparison the constructor makes.
                if (chkMovementDate.Checked)
                    movement.EventDate = movement.MovementDate = dtpMovement.Value;
                if (chkMovedFrom.Checked)
                    movement.MovedFrom = ddMovedFrom.LocationId;
                if (chkMovedTo.Checked)
                    movement.MovedTo = ddMovedTo.LocationId;
                if (chkHaulier.Checked)
                    movement.Haulier = ddHaulier.ContactId;
                if (chkHaulierRegNo.Checked)
                    movement.HaulierRegNo = ddHaulierRegNo.Text;
                if (chkHaulageCost.Checked)
                    movement.HaulageCost = numHaulageCost.Value;
            }

            ProgressStart(Movements.Count);

            // Either save everything or nothing
            using PhsConnection connection = Db.Farm.Connection.DbConnection;

            connection.Open(true);

            Status = "Updating Movements";
            foreach (Movement movement in Movements)
            {
                movement.Update();
                // Each animal is re-synced right after its own movement is updated, inside the
                // same open connection.
                movement.Animal.ReSync();

                ProgressOne();
            }
            ProgressEnd();

            // Commit is reached only after every Update succeeds. An exception in the loop skips
            // it.
            connection.Commit();
        }

        private void ddMovedFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedFrom_Validation();
        }
        private void ddMovedTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedTo_Validation();
        }
        private void ddHaulier_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Haulier_Validation();
        }

        private void MovedFrom_Validation()
        {
            ClearError(-1, ddMovedFrom);
            // An unchecked field is never written by Save, so it is allowed to stay empty.
            if (chkMovedFrom.Checked && ddMovedFrom.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Location moved from"), ddMovedFrom, lblMovedFrom);
        }

        private void MovedTo_Validation()
        {
            ClearError(-1, ddMovedTo);
            if (chkMovedTo.Checked && ddMovedTo.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Location moved to"), ddMovedTo, lblMovedTo);
        }

        private void Haulier_Validation()
        {
            ClearError(-1, ddHaulier);
            if (chkHaulier.Checked && ddHaulier.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Haulier"), ddHaulier, lblHaulier);
        }

        /// <summary>
        /// The designer wires this handler to KeyUp on every checkbox and editor.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
