/*
 * Reverses one or more cattle sales through a three-page wizard: basic details, notes, then a
 * summary. The first page collects return date, destination, haulier, registration and haulage
 * cost, and it must pass validation before the wizard moves on. Save writes a movement-off and
 * movement-on pair for each sale over one connection, optionally queues CTS records, deletes the
 * sales, resyncs each animal and commits. The destination dropdown's change handler sets the
 * scottish flag, which picks the reporting panel on the summary page and stops CTS records being
 * created in Save.
 */
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.WebServices.Cts;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Panels;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.SaleItems
{
    public partial class frmAddReturn : WizardForm
    {
        /// <summary>
        /// The sales being returned. The list needs at least one item, because the constructor and
        /// ddMovedTo_ValueChanged call First() on it.
        /// </summary>
        private readonly List<Sale> sales;
        /// <summary>
        /// Set only by ddMovedTo_ValueChanged and read by Save. It stays false if the destination
        /// is never changed.
        /// </summary>
        private bool scottish;
        
        /// <summary>
        /// Builds the controls, fills the default values from Settings, and registers the three
        /// stacked panels under their Page indexes.
        /// </summary>
        public frmAddReturn(List<Sale> sales)
        {
            InitializeComponent();

            // Store list of sales
            this.sales = sales;

            // Set Header
            if (sales.Count == 1) SetHeader("Add Sale Return", sales.First().Animal.DialogTitle);
            else SetHeader("Add Sale Return", sales.Count + " cattle");

            // Default values
            dtpReturn.Value = DateTime.Today;
            // The destination and haulier dropdowns start from the saved cattle defaults, so the
            // user can leave them unchanged on a typical return.
            ddMovedTo.LocationId = Settings.Cattle.Farm;
            ddHaulier.ContactId = Settings.Cattle.Haulier;

            // Wizard Panels
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            // The wizard knows each panel only by these indexes, and OnWizardValidation and
            // OnWizardAfterNavigation switch on the same constants.
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);
            // All three panels share the same location and size, so this puts the first page on
            // top.
            pnlBasicDetails.BringToFront();

            // Set Active Control
            ActiveControl = dtpReturn;
        }

        /// <summary>
        /// The list of the newly created movements
        /// </summary>
        public List<Movement> Movements { get; private set; }

        /// <summary>
        /// Page indexes
        /// </summary>
        private static class Page
        {
            /// <summary>
            /// Page indexes passed to wizard.AddPanel and compared against e.Index in the wizard
            /// overrides.
            /// </summary>
            public const int BasicDetails = 0;
            public const int Notes = 1;
            public const int Summary = 2;
        }

        /// <summary>
        /// Validation of the basic details page
        /// </summary>
        /// <returns></returns>
        private bool ValidationBasicDetails()
        {
            // Clear Errors
            ClearErrors(Page.BasicDetails);

            // Validation
            MovedTo_Validation();
            // Both checks run even if the first one fails, so every missing field is flagged
            // before CheckValidation decides the result.
            Haulier_Validation();

            // Check and return result
            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// Save the changes
        /// </summary>
        protected override void Save()
        {
            // Create Save Message
            Status = "Preparing Save";

            // Common values
            var eventGroup = EventFactory.NextGroupId();
            // The editor is asked for a per-head amount over sales.Count animals, and each
            // movement-on gets that share.
            var haulierPerHead = numHaulageCost.GetPerUnit(sales.Count);

            // CTWS List
            var ctwsRecords = new List<CtsApplication>();

            // Create Edits
            Movements = new List<Movement>();
            // Every movement, off and on, shares one eventGroup. The off movement copies the
            // sale's own fields and date. The on movement runs from the sale's MovedTo back to the
            // chosen location, using the form's values.
            foreach (var sale in sales)
            {
                // Movement Off
                var off = new Movement
                {
                    Animal = sale.Animal,
                    EventGroup = eventGroup,
                    EventDate = sale.MovementDate,
                    EventType = RalveLia.Data.Cattle.Enums.EventType.MovementOff,
                    Weight = sale.Weight,
                    EventNotes = sale.EventNotes,
                    MovedFrom = sale.MovedFrom,
                    MovedTo = sale.MovedTo,
                    MovementDate = sale.MovementDate,
                    Haulier = sale.Haulier,
                    HaulierRegNo = sale.HaulierRegNo,
                    HaulageCost = sale.HaulageCost,
                    MovementDirection = (int)RalveLia.Data.Cattle.Enums.MovementDirection.Off,
                };
                // Off is added before on, so Movements alternates off/on for each sale in the
                // order of the sales list.
                Movements.Add(off);
                
                // Movement On
                var on = new Movement
                {
                    Animal = sale.Animal,
                    EventGroup = eventGroup,
                    EventDate = dtpReturn.Value,
                    EventType = RalveLia.Data.Cattle.Enums.EventType.MovementOn,
                    EventNotes = pnlNotes.Notes,
                    MovedFrom = sale.MovedTo,
                    MovedTo = ddMovedTo.LocationId,
                    MovementDate = dtpReturn.Value,
                    Haulier = ddHaulier.ContactId,
                    HaulierRegNo = ddHaulierRegNo.Text,
                    HaulageCost = haulierPerHead,
                    MovementDirection = (int)RalveLia.Data.Cattle.Enums.MovementDirection.On
                };
                // The on movement's MovedFrom is the place the sale sent the animal to, which
                // closes the round trip.
                Movements.Add(on);

                // Records for CTWS submissions
                if (!scottish && chkCtwsOff.Checked)
                {
                    // A CTS entry is made only for English movements whose checkbox is ticked.
                    // With scottish set, none are made and the ScotMoves panel is shown instead.
                    var apply = new CtsApplication
                    {
                        Event = off,
                        ApplicationType = RalveLia.Data.WebServices.Cts.Enums.CtsApplicationType.Movement,
                    };
                    apply.Event.Animal = off.Animal;
                    ctwsRecords.Add(apply);
                }
                // The on and off checkboxes are independent, so a sale can produce zero, one or
                // two CTS records.
                if (!scottish && chkCtwsOn.Checked)
                {
                    var apply = new CtsApplication
                    {
                        Event = on,
                        ApplicationType = RalveLia.Data.WebServices.Cts.Enums.CtsApplicationType.Movement,
                    };
                    apply.Event.Animal = on.Animal;
                    ctwsRecords.Add(apply);
                }
            }

            // Open Connection
            using (var pc = Farm.Connection.DbConnection)
            {
                pc.Open(true);

                // Write movements to the database
                Status = "Recording Sale Returns";
                // Steps in order: movements are written, then CTS records pointing at those
                // movements, then the sales are deleted, animals resynced and the batch saved.
                // Commit is reached only if every step before it returns.
                foreach (var movement in Movements) movement.Update();

                // CTWS Updates
                Status = "Creating CTS entries";
                // Empty when the movement is Scottish or both checkboxes are cleared, so no CTS
                // rows are written.
                foreach (var item in ctwsRecords) item.Update();
                
                // Delete Old Sales
                foreach (var sale in sales.ToList()) sale.DeleteAndUpdate();

                // Update cattle status
                foreach (var movement in Movements) movement.Animal.ReSync();

                // Save Batch
                chkBatch.SaveBatch(pc, RalveLia.Data.Common.Enums.BatchType.CattleMovement, sales.Select(item => item.AnimalId));

                // Commit changes
                pc.Commit();
            }
        }
        
        /// <summary>
        /// Only the basic details page has a check. Notes and summary keep whatever result the base
        /// sets.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);
            if (e.Index == Page.BasicDetails) e.Passed = ValidationBasicDetails();
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            // The base handling runs first, then each page sets the form size and focus.
            base.OnWizardAfterNavigation(e);
            switch (e.Index)
            {
                case Page.BasicDetails:
                    // All three pages use the same size, 374.
                    ReSizeForm(374);
                    ActiveControl = dtpReturn;
                    break;

                case Page.Notes:
                    ReSizeForm(374);
                    ActiveControl = pnlNotes;
                    break;

                case Page.Summary:
                    ReSizeForm(374);
                    // Rebuilt from the current control values on every visit, so edits made after
                    // going back show up here.
                    summaryBox.Fill(sales.Count,
                        "Date: " + dtpReturn.ShortDate,
                        "To: " + ddMovedTo.Text,
                        "By: " + ddHaulier.Text);
                    break;
            }
        }

        /// <summary>
        /// Only the first sale's MovedTo is checked as the origin. For example, sold to a Scottish
        /// location and returned to a Scottish location sets scottish. An empty destination, an
        /// origin not found in Globals.Locations, or either end outside Scotland counts as English.
        /// </summary>
        private void ddMovedTo_ValueChanged(object sender, EventArgs e)
        {
            // Get Original Location
            var originLocation = Globals.Locations.FirstOrDefault(item => item.LocationId == sales.First().MovedTo);

            if (!ddMovedTo.Empty &&
                 ddMovedTo.SelectedLocation()?.Country == (int)ValraLin.Data.Enums.Country.Scotland &&
                 originLocation?.Country == (int)ValraLin.Data.Enums.Country.Scotland)
            {
                // Scottish Movement
                scottish = true;
                // The two reporting panels are toggled together, so only one of them is ever
                // visible.
                pnlReportingEngland.Visible = false;
                pnlReportingScotland.Visible = true;
            }
            else
            {
                // English Movement
                scottish = false;
                pnlReportingEngland.Visible = true;
                pnlReportingScotland.Visible = false;
            }
        }
        
        /// <summary>
        /// Fills the registration and haulage cost from the chosen haulier's stored details.
        /// </summary>
        private void ddHaulier_ValueChanged(object sender, EventArgs e)
        {
            // Get the Haulier
            var haulier = Globals.Contacts.Find(item => item.ContactId == ddHaulier.ContactId);
            // Returns early when the dropdown is cleared or the contact is unknown, leaving the
            // registration and cost as they were.
            if (haulier == null) return;

            // Update Reg No
            if (!haulier.VehicleReg.Empty()) ddHaulierRegNo.Text = haulier.VehicleReg;

            // Update haulage cost
            if (haulier.HaulageCostCattle == 0) return;
            // A zero stored cost returns above and leaves the user's entry alone. A non-zero cost
            // sets both the amount and whether it is per head or a total.
            numHaulageCost.RawValue = haulier.HaulageCostCattle;
            numHaulageCost.Mode = (haulier.HaulageCostCattleEach ? PriceEditor.PriceMode.Each : PriceEditor.PriceMode.Total);
        }

        /*
         * Validation
         */
        #region Validation

        /// <summary>
        /// Validating a location control
        /// </summary>
        private void ddMovedTo_Validating(object sender, CancelEventArgs e)
        {
            // Leaving the control runs the same check as page validation. e.Cancel is never set,
            // so focus still moves on.
            MovedTo_Validation();
        }

        private void ddHaulier_Validating(object sender, CancelEventArgs e)
        {
            Haulier_Validation();
        }

        /// <summary>
        /// Generic validation
        /// </summary>
        private void MovedTo_Validation()
        {
            // Clearing this control's error first means repeated checks never stack up duplicate
            // messages.
            ClearError(Page.BasicDetails, ddMovedTo);
            if (ddMovedTo.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location returned to"), ddMovedTo, lblMovedTo);
        }

        private void Haulier_Validation()
        {
            ClearError(Page.BasicDetails, ddHaulier);
            // The error is tied to both the dropdown and its label, which carries the
            // MandatoryLabel style.
            if (ddHaulier.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Haulier"), ddHaulier, lblHaulier);
        }

        #endregion

        /// <summary>
        /// Move between controls with the keyboard
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Shared KeyUp handler for the basic details controls and chkCtwsOff.
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit dispose, then lets
            // the base clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
