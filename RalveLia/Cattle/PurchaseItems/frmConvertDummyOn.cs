/*
 * Turns an existing transport movement for an animal into a purchase record through a three-page
 * wizard. The constructor copies the transport's locations, haulier, cost, dates and notes into
 * the controls and registers the pages. Each field check runs when its control raises Validating,
 * and all of them run again when the wizard validates the basic details page. Save builds a
 * Purchase from the control values, then writes it, deletes the transport and re-syncs the animal
 * on one opened connection before committing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts;
using RalveLia.Data.Contacts.Enums;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Hardware.Helpers;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.PurchaseItems
{
    public partial class frmConvertDummyOn : WizardForm
    {
        /// <summary>
        /// The movement being converted. Its values fill the controls, its animal's birth date
        /// limits the arrival date, and Save deletes it.
        /// </summary>
        private readonly Transport transport;

        public frmConvertDummyOn(Transport transport)
        {
            InitializeComponent();

            this.transport = transport;

            SetHeader("Convert to Purchase", transport.Animal.DialogTitle);

            ddMovedFrom.LocationId = transport.MovedFrom;
            ddMovedTo.LocationId = transport.MovedTo;

            ddHaulier.ContactId = transport.Haulier;
            ddHaulierRegNo.Text = transport.HaulierRegNo;

            numHaulageCost.RawValue = transport.HaulageCost;

            dtpPurchase.Value = transport.EventDate;
            dtpArrival.Value = transport.MovementDate;

            pnlNotes.Notes = transport.EventNotes;

            // Panels are keyed by the Page constants, which the validation and navigation
            // overrides also switch on.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            // All three panels sit at the same place on the form and Notes and Summary start
            // hidden, so bringing this one to the front shows the first page.
            pnlBasicDetails.BringToFront();
            ActiveControl = dtpPurchase;
        }

        /// <summary>
        /// Null until Save runs. It is assigned before the database calls, so it holds a value even
        /// if one of those calls throws.
        /// </summary>
        public Purchase Purchase { get; private set; }

        /// <summary>
        /// Reruns all four field checks so that errors are also raised for fields the user never
        /// focused. CheckValidation then decides whether the page passes.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            const int section = Page.BasicDetails;

            ClearErrors(section);

            ArrivalDate_Validation();
            MovedFrom_Validation();
            MovedTo_Validation();
            Haulier_Validation();

            return CheckValidation(section);
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            Purchase = new Purchase
            {
                Animal = transport.Animal,
                EventGroup = EventFactory.NextGroupId(),
                EventDate = dtpPurchase.Value,
                EventNotes = pnlNotes.Notes,
                MovedFrom = ddMovedFrom.LocationId,
                MovedTo = ddMovedTo.LocationId,
                MovementDate = dtpArrival.Value,
                Haulier = ddHaulier.ContactId,
                HaulierRegNo = ddHaulierRegNo.Text,
                HaulageCost = numHaulageCost.GetTotal(1),
                SaleReference = txtSaleReference.Text,
                Price = numDefaultPrice.Value,
                PreviousOwner = ddPreviousOwner.ContactId
            };

            // The purchase write, the transport delete and the animal re-sync share this
            // connection. If any of them throws, Commit is not reached.
            using (var pc = Farm.Connection.DbConnection)
            {
                pc.Open(true);

                Status = "Recording Purchase";

                Purchase.Update();

                transport.Delete();
                transport.Update();

                // Runs only after the purchase is written and the transport removed, and before
                // the commit.
                Purchase.Animal.ReSync();

                pc.Commit();
            }
        }

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Only the basic details page has checks. The Notes and Summary pages keep whatever
            // result the base class set.
            if (e.Index == Page.BasicDetails)
                e.Passed = ValidationBasicDetails();
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:

                    // Every page uses the same form height of 374.
                    ReSizeForm(374);
                    ActiveControl = dtpPurchase;

                    break;

                case Page.Notes:

                    ReSizeForm(374);
                    ActiveControl = pnlNotes;

                    break;

                case Page.Summary:

                    ReSizeForm(374);

                    // The summary shows a count of 1, the short purchase date and the two location
                    // names.
                    summaryBox.Fill(
                        1,
                        "Date: " + dtpPurchase.ShortDate,
                        "From: " + ddMovedFrom.Text,
                        "To: " + ddMovedTo.Text
                    );

                    break;
            }
        }

        private void ddHaulier_ValueChanged(object sender, EventArgs e)
        {
            // If no contact matches the chosen haulier, for example because the drop-down was
            // cleared, the reg no and cost are left as they are.
            var person = Globals.Contacts.FirstOrDefault(item => item.ContactId == ddHaulier.ContactId);

            if (person == null)
                return;

            // Populate template registration number if present
            if (!person.VehicleReg.Empty())
                ddHaulierRegNo.Text = person.VehicleReg;

            // A cattle haulage cost of zero counts as unset, so any cost already entered is kept.
            // Otherwise both the amount and the Each/Total mode are replaced.
            if (person.HaulageCostCattle == 0)
                return;

            numHaulageCost.RawValue = person.HaulageCostCattle;
            numHaulageCost.Mode = person.HaulageCostCattleEach ? PriceEditor.PriceMode.Each : PriceEditor.PriceMode.Total;
        }

        /// <summary>
        /// The arrival check compares against the purchase date, so changing the purchase date
        /// re-runs it.
        /// </summary>
        private void dtpPurchase_Validating(object sender, CancelEventArgs e)
        {
            ArrivalDate_Validation();
        }

        private void dtpArrival_Validating(object sender, CancelEventArgs e)
        {
            ArrivalDate_Validation();
        }

        private void ddMovedFrom_Validating(object sender, CancelEventArgs e)
        {
            MovedFrom_Validation();
        }

        private void ddMovedTo_Validating(object sender, CancelEventArgs e)
        {
            MovedTo_Validation();
        }

        private void ddHaulier_Validating(object sender, CancelEventArgs e)
        {
            Haulier_Validation();
        }

        /// <summary>
        /// The old error is cleared first so that a corrected date drops it. Both checks can add
        /// errors together. For example, a purchase on 10 May with arrival on 8 May puts the
        /// date-before error on the arrival field.
        /// </summary>
        private void ArrivalDate_Validation()
        {
            ClearError(Page.BasicDetails, dtpArrival);

            if (dtpArrival.Value < dtpPurchase.Value)
                AddError(Page.BasicDetails, ValidationMessage.DateBefore("Arrival date", "Purchase date"), dtpArrival, lblArrival);

            if (transport.Animal.DateOfBirth > dtpArrival.Value)
                AddError(Page.BasicDetails, ValidationMessage.DateBefore("Arrival date", "Date of birth"), dtpArrival, lblArrival);
        }

        private void MovedFrom_Validation()
        {
            ClearError(Page.BasicDetails, ddMovedFrom);

            if (ddMovedFrom.Empty)
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved from"), ddMovedFrom, lblMovedFrom);
        }

        private void MovedTo_Validation()
        {
            ClearError(Page.BasicDetails, ddMovedTo);

            if (ddMovedTo.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved to"), ddMovedTo, lblMovedTo);
                return;
            }

            // Runs only once a destination is chosen. Choosing the same location for from and to
            // is reported on the destination field.
            if (ddMovedTo.LocationId == ddMovedFrom.LocationId)
                AddError(Page.BasicDetails, ValidationMessage.Same("Location moved from", "to"), ddMovedTo, lblMovedTo);
        }

        private void Haulier_Validation()
        {
            ClearError(Page.BasicDetails, ddHaulier);

            if (ddHaulier.Empty)
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Haulier"), ddHaulier, lblHaulier);
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Indexes shared by AddPanel, OnWizardValidation and OnWizardAfterNavigation. Changing one
        /// value must keep all three in step.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Notes = 1;
            public const int Summary = 2;
        }
    }
}
