/*
 * Edits an existing off movement. The constructor copies the Movement into the controls and loads
 * any ScotMoves application for its event. Validation runs four field checks, which also run one
 * by one as each control is validated. Save writes the controls back into the Movement, may change
 * the application type, and updates everything on one connection. While editing, ScotMovesCheck
 * keeps the warning panel in step with the showground and ownership inputs, using the same rule
 * that Save applies.
 */
using Enums = RalveLia.Data.Contacts.Enums;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using RalveLia.Common;
using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Filters;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using ValraLin.Query;
using System;
using ValraLin.Forms;
using System.ComponentModel;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.MovementItems.Off
{
    public partial class frmEditMovementOff : EditTabForm
    {
        /// <summary>
        /// Event type codes. Save picks KeepTypeMovementOwn when ownership is Yes and
        /// KeepTypeMovementKeep otherwise. The constructor shows Yes only for the Own code, so any
        /// other stored type loads as No.
        /// </summary>
        private const int KeepTypeMovementKeep = 121;
        private const int KeepTypeMovementOwn = 122;
        /// <summary>
        /// Application type codes that Save assigns and ScotMovesCheck compares against the
        /// application's current type.
        /// </summary>
        private const int ApplicationTypeSgRetro = 100;
        private const int ApplicationTypeSgPremovementRetro = 300;

        /// <summary>
        /// When null, Save and ScotMovesCheck skip all application-type work and Save updates only
        /// the movement.
        /// </summary>
        private readonly SmApplication scotMovesApplication;

        /// <summary>
        /// Standard constructor using an existing movement.
        /// The focus is set to the dtpMovement control input.
        /// </summary>
        public frmEditMovementOff(RalveLia.Data.Cattle.Movement movement)
        {
            InitializeComponent();

            Movement = movement;
            SetHeader("View/Edit Movement Off",
                Movement.Animal.Eartag);

            // rename tabs as appropriate.
            tbcTabs.Tabs["Basic"].Text = "Movement";

            // Loaded before the controls are filled. If the ownership or showground change
            // handlers fire during population, ScotMovesCheck then already sees the application.
            this.scotMovesApplication = SmApplicationFactory.LoadEventApplicationStatus(this.Movement.EventId);           

            // populate the fields with the provided data
            chkOwnership.Value = Movement.EventType == KeepTypeMovementOwn;
            dtpMovement.Value = Movement.MovementDate;
            ddMovedFrom.LocationId = Movement.MovedFrom;
            ddMovedTo.LocationId = Movement.MovedTo;
            ddHaulier.ContactId = Movement.Haulier;
            ddHaulierRegNo.Text = Movement.HaulierRegNo;
            numHaulageCost.RawValue = Movement.HaulageCost;
            this.chkShowground.Checked = movement.Showground;
            numWeight.Value = Movement.Weight;
            numTemperature.Value = Movement.Temperature;
            pnlNotes.Notes1 = Movement.EventNotes;
            pnlNotes.Notes2 = Movement.AnimalNotes;

            // Gives the movement date the initial focus.
            this.ActiveControl = dtpMovement;
        }

        /// <summary>
        /// The event being shown by the form.
        /// </summary>
        public RalveLia.Data.Cattle.Movement Movement { get; }

        /// <summary>
        /// ClearAllErrors removes every error first, so each check below starts from a clean state.
        /// The result comes from whatever errors those checks add.
        /// </summary>
        protected override bool Validation()
        {
            // clear off errors from the base class
            ClearAllErrors();

            // add new error checking supplementing the basic error checking
            MovementDate_Validation();
            MovedFrom_Validation();
            MovedTo_Validation();
            Ownership_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            this.Status = "Preparing Save";

            // Save uses the same rule as ScotMovesCheck. It runs only when showground or ownership
            // differs from the stored values, so it must come before the Movement fields are
            // overwritten below. Example: stored showground false and ownership false, then the
            // user picks ownership Yes with showground unchecked, giving type 300. If showground
            // is checked, the result is 100 whatever the ownership.
            if (this.scotMovesApplication != null)
            {
                if (Movement.Showground != this.chkShowground.Checked ||
                    Movement.WithinBusiness != chkOwnership.Value)
                {
                    if (this.chkShowground.Checked)
                    {
                        ((ISmApplication)this.scotMovesApplication).ApplicationType = ApplicationTypeSgRetro;
                    }
                    else if (!this.chkShowground.Checked && chkOwnership.Value)
                    {
                        ((ISmApplication)this.scotMovesApplication).ApplicationType = ApplicationTypeSgPremovementRetro;
                    }
                    else
                    {
                        ((ISmApplication)this.scotMovesApplication).ApplicationType = ApplicationTypeSgRetro;
                    }
                }
            }

            // The event date and the movement date both come from the one picker.
            Movement.EventDate = dtpMovement.Value;
            Movement.MovementDate = dtpMovement.Value;
            Movement.MovedFrom = ddMovedFrom.LocationId;
            Movement.MovedTo = ddMovedTo.LocationId;
            Movement.Haulier = ddHaulier.ContactId;
            Movement.HaulierRegNo = ddHaulierRegNo.Text;
            // The cost is read back with GetTotal(1), not through the RawValue property that the
            // constructor filled.
            Movement.HaulageCost = numHaulageCost.GetTotal(1);
            Movement.WithinBusiness = chkOwnership.Value;
            Movement.Showground = this.chkShowground.Checked;
            Movement.Weight = numWeight.Value;
            Movement.Temperature = numTemperature.Value;
            Movement.EventNotes = pnlNotes.Notes1;
            Movement.AnimalNotes = pnlNotes.Notes2;
            // The event type follows ownership, matching how the constructor read it.
            Movement.EventType = chkOwnership.Value
                ? KeepTypeMovementOwn
                : KeepTypeMovementKeep;

            // update database
            using (PhsConnection cn = Farm.Connection.DbConnection)
            {
                // The movement update, the animal resync and the application update all run before
                // Commit. An exception in any of them means Commit is never reached.
                cn.Open(true);
                this.Status = "Updating Movement";
                Movement.Update();
                Movement.Animal.ReSync();

                this.scotMovesApplication?.Update();

                cn.Commit();
            }
        }

        /// <summary>
        /// Shows the warning only when the edited inputs differ from the stored movement and would
        /// give a type different from the application's current one. Example: current type 100,
        /// showground cleared and ownership Yes gives 300, so the panel shows with the ScotMoves
        /// text. Putting both inputs back to their stored values hides the panel.
        /// </summary>
        private void ScotMovesCheck()
        {
            if (this.scotMovesApplication == null)
            {
                return;
            }

            if (Movement.Showground != this.chkShowground.Checked ||
                Movement.WithinBusiness != chkOwnership.Value)
            {
                int newAppType;
                if (!this.chkShowground.Checked && chkOwnership.Value)
                {
                    this.lnkScotMovesWarning.Value = "<p style=\"text-align:Center;\">" +
                        "<span style=\"color:Black; font-family:Arial; font-size:9pt;\">" +
                        "The movement application type will be changed to " +
                        "<span style=\"font-weight:bold;\">ScotMoves</span>" +
                        "</span>" +
                        "</p>";
                    newAppType = ApplicationTypeSgPremovementRetro;
                }
                else
                {
                    this.lnkScotMovesWarning.Value = "<p style=\"text-align:Center;\">" +
                        "<span style=\"color:Black; font-family:Arial; font-size:9pt;\">" +
                        "The movement application type will be changed to " +
                        "<span style=\"font-weight:bold;\">ScotMoves+</span>" +
                        "</span>" +
                        "</p>";
                    newAppType = ApplicationTypeSgRetro;
                }

                // If the projected type already matches the current one, no warning is needed.
                this.pnlScotMovesWarning.Visible = ((ISmApplication)this.scotMovesApplication).ApplicationType != newAppType;
            }
            else
            {
                this.pnlScotMovesWarning.Visible = false;
            }
        }

        #region Validation
        /// <summary>
        /// Each showground or ownership change re-evaluates the warning straight away.
        /// </summary>
        private void chkShowground_CheckedChanged(object sender, EventArgs e)
        {
            ScotMovesCheck();
        }

        private void chkOwnership_ValueChanged(object sender, EventArgs e)
        {
            ScotMovesCheck();
        }

        /// <summary>
        /// These handlers run a single check as the control is validated. Each check clears only
        /// its own control's error, so running it again does not stack messages.
        /// </summary>
        private void dtpMovement_Validating(object sender, CancelEventArgs e)
        {
            MovementDate_Validation();
        }

        private void ddMovedFrom_Validating(object sender, CancelEventArgs e)
        {
            MovedFrom_Validation();
        }

        private void ddMovedTo_Validating(object sender, CancelEventArgs e)
        {
            MovedTo_Validation();
        }

        private void optOwnership_Validating(object sender, CancelEventArgs e)
        {
            Ownership_Validation();
        }

        private void MovementDate_Validation()
        {
            ClearError(-1, dtpMovement);

            // Only the date parts are compared, so a move on the birth day passes. Example: birth
            // on the 10th and movement on the 9th raises the error.
            if (Movement.Animal.DateOfBirth.Date > dtpMovement.Value.Date)
                AddError(-1, ValraLin.Validation.ValidationMessage.DateBefore("Movement date", "Date of birth"), dtpMovement, lblMovementDate);
        }

        private void MovedFrom_Validation()
        {
            ClearError(-1, ddMovedFrom);
            // Empty means no location has been selected in the drop-down.
            if (ddMovedFrom.Empty)
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Location moved from "), ddMovedFrom, lblMovedFrom);
        }

        private void MovedTo_Validation()
        {
            ClearError(-1, ddMovedTo);
            if (ddMovedTo.Empty)
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Location moved to"), ddMovedTo, lblMovedTo);
        }

        private void Ownership_Validation()
        {
            ClearError(-1, chkOwnership);
            // IsEmpty covers the case where neither Yes nor No is chosen.
            if (chkOwnership.IsEmpty)
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Ownership"), chkOwnership, lblOwnership);
        }
        #endregion Validation

        /// <summary>
        /// Several input controls wire their KeyUp to this handler, which hands the key to the base
        /// form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
