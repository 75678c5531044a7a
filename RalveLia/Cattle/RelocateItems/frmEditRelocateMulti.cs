/*
 * Lets the user edit several Relocate records at once: each field has a checkbox, and only ticked
 * fields are copied onto every record on save. The constructor unticks a field's checkbox when the
 * records disagree on it, and otherwise preloads the shared value from the first record.
 * Validation checks only the ticked location and haulier fields for a selection, reusing the same
 * routines that the dropdowns' Validating handlers call. Save writes the chosen values into each
 * record in memory, then updates each record and resyncs its animal inside one opened connection,
 * committing after the loop.
 */
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin;
using ValraLin.Validation;
using System;
using System.Linq;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.RelocateItems
{
    public partial class frmEditRelocateMulti : ValraLin.Forms.EditForm
    {
        public frmEditRelocateMulti(System.Collections.Generic.List<Relocate> relocates)
        {
            InitializeComponent();

            this.Relocates = relocates;

            this.SetHeader("Edit Multiple Internal Movements", relocates.Count.ToString() + " movements");

            // Today is the date shown when the records' dates differ; it is replaced below only if
            // every event date matches.
            dtpMovement.Value = DateTime.Today;

            // First() throws on an empty list, so callers must pass at least one movement. Each
            // record is compared with this one, and a single mismatch unticks the field: records
            // with costs 5, 5 and 7 untick haulage cost, so no cost is loaded.
            Relocate r1 = relocates.First();
            foreach (Relocate relocate in relocates)
            {
                if (relocate.EventDate != r1.EventDate)
                {
                    this.chkMovementDate.Checked = false;
                }

                if (relocate.MovedFrom != r1.MovedFrom)
                {
                    this.chkMovedFrom.Checked = false;
                }
                if (relocate.MovedTo != r1.MovedTo)
                {
                    this.chkMovedTo.Checked = false;
                }
                if (relocate.Haulier != r1.Haulier)
                {
                    this.chkHaulier.Checked = false;
                }
                if (relocate.HaulierRegNo != r1.HaulierRegNo)
                {
                    this.chkHaulierRegNo.Checked = false;
                }
                if (relocate.HaulageCost != r1.HaulageCost)
                {
                    this.chkHaulageCost.Checked = false;
                }
            }

            // Only fields still ticked after the scan are loaded, so a control shows a value only
            // when every record shares it.
            if (chkMovementDate.Checked)
            {
                dtpMovement.Value = r1.EventDate;
            }

            if (chkMovedFrom.Checked)
            {
                ddMovedFrom.LocationId = r1.MovedFrom;
            }
            if (chkMovedTo.Checked)
            {
                ddMovedTo.LocationId = r1.MovedTo;
            }
            if (chkHaulier.Checked)
            {
                ddHaulier.ContactId = r1.Haulier;
            }
            if (chkHaulierRegNo.Checked)
            {
                ddHaulierRegNo.Text = r1.HaulierRegNo;
            }
            if (chkHaulageCost.Checked)
            {
                numHaulageCost.Value = r1.HaulageCost;
            }

            // Focus starts on the first checkbox in tab order.
            this.ActiveControl = chkMovementDate;
        }

        public System.Collections.Generic.List<Relocate> Relocates { get; }

        protected override bool Validation()
        {
            // Old errors are cleared first so a rerun reports only current problems before
            // CheckAllValidation gives the result.
            this.ClearAllErrors();

            MovedFrom_Validation();
            MovedTo_Validation();
            Haulier_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            this.Status = "Preparing Save";

            foreach (Relocate relocate in Relocates)
            {
                if (chkMovementDate.Checked)
                {
                    // The chosen date sets both EventDate and MovementDate; when the box is
                    // unticked both stay as they were.
                    relocate.EventDate = relocate.MovementDate =dtpMovement.Value;
                }

                if (chkMovedFrom.Checked)
                {
                    relocate.MovedFrom = ddMovedFrom.LocationId;
                }
                if (chkMovedTo.Checked)
                {
                    relocate.MovedTo = ddMovedTo.LocationId;
                }
                if (chkHaulier.Checked)
                {
                    relocate.Haulier = ddHaulier.ContactId;
                }
                if (chkHaulierRegNo.Checked)
                {
                    relocate.HaulierRegNo = ddHaulierRegNo.Text;
                }
                if (chkHaulageCost.Checked)
                {
                    relocate.HaulageCost = numHaulageCost.Value;
                }
            }

            // Every record has already been changed in memory before the database is touched, so a
            // failure part way through the loop below leaves all records holding the new values.
            this.ProgressStart(Relocates.Count);

            using (var dbConnection = Farm.Connection.DbConnection)
            {
                // Commit runs only after every Update and ReSync has finished; an exception in the
                // loop skips it.
                dbConnection.Open(true);
                this.Status = "Updating Movements";
                foreach (var item in Relocates)
                {
                    item.Update();
                    item.Animal.ReSync();

                    ProgressOne();
                }

                ProgressEnd();
                dbConnection.Commit();
            }
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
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

        /// <summary>
        /// Clears only this dropdown's error before rechecking, so the Validating handler and
        /// Validation can share one routine; an unticked field is never flagged, even when empty.
        /// </summary>
        private void MovedFrom_Validation()
        {
            this.ClearError(ddMovedFrom);
            if (chkMovedFrom.Checked && ddMovedFrom.Empty)
            {
                AddError(ValidationMessage.MissingSelect("Location moved from"), ddMovedFrom, lblMovedFrom);
            }
        }

        private void MovedTo_Validation()
        {
            this.ClearError(ddMovedTo);
            if (chkMovedTo.Checked && ddMovedTo.Empty)
            {
                AddError(ValidationMessage.MissingSelect("Location moved to"), ddMovedTo, lblMovedTo);
            }
        }

        private void Haulier_Validation()
        {
            this.ClearError(ddHaulier);
            if (chkHaulier.Checked && ddHaulier.Empty)
            {
                AddError(ValidationMessage.MissingSelect("Haulier"), ddHaulier, lblHaulier);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
