/*
 * Converts a list of provisional transports into one Purchase each, through a three-page wizard:
 * basic details, notes and a summary. The constructor pre-fills the form from the transports. Each
 * basic-details rule runs when its control loses focus, and all four run again together when the
 * wizard validates that page. Save builds every purchase from the form and the matching transport,
 * then on one connection writes them, deletes the transports, resyncs each animal and commits.
 * Afterwards the caller reads Purchases and OpenPostPurchase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts.Enums;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using RalveLia.Data.Db;
using ValraLin.Panels;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.PurchaseItems
{
    /// <summary>
    /// Turns a batch of provisional transports into one Purchase each. The list must not be empty:
    /// the constructor reads its first item.
    /// </summary>
    public class frmConvertDummyOnMulti : WizardForm
    {
        #region AvairyPages

        /// <summary>
        /// These indexes are used to register the panels, to key the error lists and to pick the
        /// case in the navigation switch, so all three must use the same values.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Notes = 1;
            public const int Summary = 2;
        }

        #endregion

        /// <summary>
        /// The caller's list is stored as given, not copied. Save and the arrival-date rule both
        /// walk it.
        /// </summary>
        private readonly List<Transport> transports;
        private IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraLabel ultraLabel27;
        private MemoryDropDown ddHaulierRegNo;
        private UltraLabel lblArrival;
        private UltraLabel ultraLabel43;
        private PriceEditor numHaulageCost;
        private UltraLabel ultraLabel33;
        private UltraTextEditor txtSaleReference;
        private UltraPanel panel8;
        private NotesSingle pnlNotes;
        private DateEditor dtpArrival;
         private UltraPanel pnlSummary;
        private DialogSectionHeader hdrPedigree;
        private DialogSectionHeader dialogSectionHeader2;
        private LocationDropDown ddMovedTo;
        private LocationDropDown ddMovedFrom;
        private PersonDropDown ddHaulier;
        private SummaryBox summaryBox;
        private UltraPanel ultraPanel3;
        private UltraCheckEditor chkPostPurchase;
        private UltraLabel ultraLabel1;
        private DialogSectionHeader dialogSectionHeader4;
        private LocationPrompt lblMovedTo;
        private LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;

        /// <summary>
        /// Shared fields are pre-filled only when every transport holds the same value. Otherwise
        /// they stay blank so the user picks one value for the whole batch.
        /// </summary>
        public frmConvertDummyOnMulti(List<Transport> transports)
        {
            // Must run first, because every control set below is created here.
            InitializeComponent();
            this.transports = transports;

            // Set header
            SetHeader("Convert to Purchase");

            // Arrival date
            var first = transports.First();
            if (transports.All(item => item.MovementDate == first.MovementDate))
            {
                this.dtpArrival.Value = first.MovementDate;
            }
            else
            {
                // An empty arrival date is a valid choice: each purchase then keeps its own
                // transport's movement date.
                this.dtpArrival.Clear();
            }

            // Moved From
            if (transports.All(item => item.MovedFrom == first.MovedFrom))
            {
                // There is no else branch: when the values differ, the dropdown keeps its initial
                // state, and MovedFrom_Validation reports it if that state is empty.
                this.ddMovedFrom.LocationId = first.MovedFrom;
            }

            // Moved To
            if (transports.All(item => item.MovedTo == first.MovedTo))
            {
                this.ddMovedTo.LocationId = first.MovedTo;
            }

            // Haulier
            if (transports.All(item => item.Haulier == first.Haulier))
            {
                // ddHaulier_ValueChanged is already wired at this point. If setting ContactId
                // raises it, the contact's reg and cost are applied first, and the agreeing
                // transport values set below then overwrite them.
                this.ddHaulier.ContactId = first.Haulier;
            }

            // Haulier Reg No.
            if (transports.All(item => item.HaulierRegNo == first.HaulierRegNo))
            {
                this.ddHaulierRegNo.Text = first.HaulierRegNo;
            }

            // Haulage Cost
            if (transports.All(item => item.HaulageCost == first.HaulageCost))
            {
                // Only RawValue is set here; the editor's Each/Total mode stays as it was.
                this.numHaulageCost.RawValue = first.HaulageCost;
            }

            // Wizard Pages
            this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
            // Panels are registered by index, so the Page constants fix the wizard order whatever
            // order these calls run in.
            this.wizard.AddPanel(Page.Notes, this.pnlNotes);
            this.wizard.AddPanel(Page.Summary, this.pnlSummary);

            // Set the first page
            pnlBasicDetails.BringToFront();
            // Focus starts on the date when it was pre-filled. Otherwise it starts on Moved From,
            // because the date may be left empty.
            this.ActiveControl = !dtpArrival.Empty ? (Control)dtpArrival : ddMovedFrom;
        }

        /// <summary>
        /// Stays null until Save runs.
        /// </summary>
        public List<Purchase> Purchases { get; private set; }

        /// <summary>
        /// Read by the caller after the form closes; it reflects the summary page checkbox.
        /// </summary>
        public Boolean OpenPostPurchase => chkPostPurchase.Checked;

        #region Methods

        /// <summary>
        /// Runs the same four rules that fire one at a time on each control's Validating event, so
        /// a field the user never entered is still checked.
        /// </summary>
        private Boolean ValidationBasicDetails()
        {
            // All page errors are cleared first so earlier runs leave nothing stale.
            // CheckValidation then decides the result.
            ClearErrors(Page.BasicDetails);

            ArrivalDate_Validation();
            MovedFrom_Validation();
            MovedTo_Validation();
            Haulier_Validation();

            // Whether warning-severity items block the page is decided inside CheckValidation.
            return CheckValidation(Page.BasicDetails);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Every purchase is built before the connection opens, so a failure while building writes
        /// nothing.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            // A new list on each call, so running Save again replaces the earlier result rather
            // than appending to it.
            this.Purchases = new List<Purchase>();
            // One purchase per transport, each holding a single Animal, so GetTotal is passed 1.
            // Example: three transports with different movement dates and the arrival date left
            // empty give three purchases, each dated by its own transport. With the date set, all
            // three get that date.
            foreach (var item in this.transports)
            {
                // Each purchase gets its own event group. The shared notes go on every purchase.
                var purchase = new Purchase
                {
                    //Animal
                    Animal = item.Animal,

                    // Event Data
                    EventGroup = EventFactory.NextGroupId(),
                    EventDate = dtpArrival.Empty ? item.MovementDate : dtpArrival.Value,
                    EventNotes = pnlNotes.Notes,
                    MovedFrom = ddMovedFrom.LocationId,
                    MovedTo = ddMovedTo.LocationId,

                    // Transport Data
                    Haulier = ddHaulier.ContactId,
                    HaulierRegNo = ddHaulierRegNo.Text,
                    HaulageCost = numHaulageCost.GetTotal(1),

                    // Purchase Data
                    SaleReference = txtSaleReference.Text,
                };

                // MovementDate is copied from EventDate so both always agree, including when the
                // date falls back to the transport's own.
                purchase.MovementDate = purchase.EventDate;
                // Appended after the shared notes are set, so a transport's own notes are kept and
                // come after them.
                purchase.AppendNotes(item.EventNotes);
                // Nothing is written yet; the database work starts only once the loop has finished
                // for every transport.
                this.Purchases.Add(purchase);
            }

            // The using block disposes the connection even when a loop throws, and Commit is then
            // never reached.
            using (var con = Farm.Connection.DbConnection)
            {
                // Purchase updates, transport deletes and animal resyncs all run on this
                // connection, and Commit is called once, after all three loops.
                con.Open(true);
                // Status is updated between phases so the user can see which stage is running.
                Status = "Recording Purchases";

                foreach (var item in this.Purchases)
                {
                    item.Update();
                }

                // Iterates a copy, so the loop does not depend on the list staying unchanged while
                // transports are deleted.
                foreach (var item in this.transports.ToList())
                {
                    item.DeleteAndUpdate();
                }

                // Runs after both the purchases are written and the transports are deleted, so the
                // resync sees both changes.
                foreach (var item in this.Purchases)
                {
                    item.Animal.ReSync();
                }

                // Reached only when no Update, DeleteAndUpdate or ReSync call has thrown.
                con.Commit();
            }
        }

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            // The base runs first, and its result on the basic details page is then overwritten by
            // ValidationBasicDetails.
            base.OnWizardValidation(e);

            // Only the basic details page is checked. The notes and summary pages keep whatever
            // the base class decided.
            if (e.Index == Page.BasicDetails) e.Passed = ValidationBasicDetails();
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);
            // All three pages use the same height of 374. Coming back to basic details always
            // focuses the date, unlike the constructor, which may pick Moved From.
            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(374);
                    this.ActiveControl = this.dtpArrival;
                    break;
                case Page.Notes:
                    ReSizeForm(374);
                    this.ActiveControl = this.pnlNotes;
                    break;
                case Page.Summary:
                    ReSizeForm(374);
                    // Built on every arrival at the summary page, so it shows the values as they
                    // are now. An empty date is shown as original movement dates, which matches
                    // the fallback in Save.
                    summaryBox.Fill(1,
                        $"Date: {(dtpArrival.Empty ? "Original movement dates" : dtpArrival.ShortDate)}",
                        $"From: {ddMovedFrom.Text}",
                        $"To: {ddMovedTo.Text}");
                    break;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// A haulier with no matching contact leaves the reg no and cost untouched.
        /// </summary>
        private void ddHaulier_ValueChanged(object sender, EventArgs e)
        {
            // Looks up the selected haulier in Globals.Contacts and takes the first contact with
            // that id.
            var person = Globals.Contacts.FirstOrDefault(item => item.ContactId == ddHaulier.ContactId);
            if (person == null) return;

            // A haulier without a stored vehicle reg does not clear a reg that is already entered.
            if (!person.VehicleReg.Empty())
            {
                ddHaulierRegNo.Text = person.VehicleReg;
            }

            // A zero stored cost leaves both the current amount and its mode unchanged.
            if (person.HaulageCostCattle == 0) return;
            this.numHaulageCost.RawValue = person.HaulageCostCattle;
            // The Each or Total mode comes from the contact together with the amount, so both
            // change together or, when the stored cost is zero, neither does.
            this.numHaulageCost.Mode = person.HaulageCostCattleEach ? PriceEditor.PriceMode.Each : PriceEditor.PriceMode.Total;
        }

        /// <summary>
        /// These handlers never set e.Cancel, so focus can always leave the control; errors are
        /// only recorded for CheckValidation.
        /// </summary>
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

        #endregion

        #region Validation

        /// <summary>
        /// Each rule clears only its own control's error, so re-checking on leaving the control
        /// replaces the message instead of stacking it.
        /// </summary>
        private void ArrivalDate_Validation()
        {
            ClearError(Page.BasicDetails, dtpArrival);

            // With no date there is nothing to compare, because each animal keeps its own movement
            // date.
            if (dtpArrival.Empty) return;
            // Example: with the arrival date on the 1st and two animals born on the 5th, two
            // warnings are added, each naming its eartag.
            foreach (var item in transports.ToList())
            {
                if (item.Animal.DateOfBirth > dtpArrival.Value)
                {
                    // A warning, not an error, and one per animal born after the chosen date.
                    AddError(Page.BasicDetails, new ValidationItem($"Animal {item.Eartag} was born after arrival date", ValidationItem.Severities.Warning), dtpArrival, lblArrival);
                }
            }
        }

        /// <summary>
        /// Only emptiness is checked here. The matching-location warning lives in
        /// MovedTo_Validation, so changing Moved From alone does not refresh it until Moved To is
        /// validated again.
        /// </summary>
        private void MovedFrom_Validation()
        {
            ClearError(Page.BasicDetails, ddMovedFrom);
            if (ddMovedFrom.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved from"), ddMovedFrom, (Infragistics.Win.Misc.UltraLabel)this.lblMovedFrom);
            }
        }

        private void MovedTo_Validation()
        {
            ClearError(Page.BasicDetails, ddMovedTo);
            if (ddMovedTo.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved to"), this.ddMovedTo, this.lblMovedTo);
                // Stops here so an empty Moved To is not also reported as matching Moved From.
                return;
            }
            // Compares location ids only, so two different entries with the same id would count as
            // the same place.
            if (ddMovedTo.LocationId == ddMovedFrom.LocationId)
            {
                // The same location at both ends is only a warning.
                AddError(Page.BasicDetails, ValidationMessage.Same("Location moved from", "to", ValidationItem.Severities.Warning), this.ddMovedTo, this.lblMovedTo);
            }
        }

        /// <summary>
        /// Haulier is mandatory, while its reg no and cost are optional and have no rule.
        /// </summary>
        private void Haulier_Validation()
        {
            ClearError(Page.BasicDetails, ddHaulier);
            if (ddHaulier.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Haulier"), ddHaulier, this.lblHaulier);
            }
        }

        #endregion

        #region System

        /// <summary>
        /// KeyUp on each editor is routed here, and the base form's NavigateControl moves between
        /// controls.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///     true if managed resources should be disposed;
        ///     otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so the null check is what
            // prevents an exception here.
            if (disposing && components != null)
                components.Dispose();
            // Always called, so the base form releases its own resources whether or not components
            // was disposed.
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Builds all controls. The three page panels share the same location and size and are
        /// stacked; only basic details starts visible. Tab order runs date, from, to, haulier, reg
        /// no, cost, sale reference. The empty-date label on dtpArrival, sale reference length 30
        /// and reg no length 20 are set here.
        /// </summary>
        private void InitializeComponent()
        {
            var dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.dtpArrival = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSaleReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.lblArrival = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.chkPostPurchase = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostPurchase)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 103;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.lblMovedTo);
            this.panel8.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.lblHaulier);
            this.panel8.ClientArea.Controls.Add(this.ddHaulier);
            this.panel8.ClientArea.Controls.Add(this.ddMovedTo);
            this.panel8.ClientArea.Controls.Add(this.ddMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.dtpArrival);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel33);
            this.panel8.ClientArea.Controls.Add(this.txtSaleReference);
            this.panel8.ClientArea.Controls.Add(this.numHaulageCost);
            this.panel8.ClientArea.Controls.Add(this.ddHaulierRegNo);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel27);
            this.panel8.ClientArea.Controls.Add(this.lblArrival);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 184);
            this.panel8.TabIndex = 2;
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 80);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 5;
            this.ddHaulier.ValueChanged += new System.EventHandler(this.ddHaulier_ValueChanged);
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.WarningOnlyMultiple;
            this.ddMovedTo.Location = new System.Drawing.Point(128, 56);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 4;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 32);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 3;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // dtpArrival
            // 
            this.dtpArrival.AutoSize = false;
            dateButton1.Key = "today";
            this.dtpArrival.DateButtons.Add(dateButton1);
            this.dtpArrival.Location = new System.Drawing.Point(128, 8);
            this.dtpArrival.Name = "dtpArrival";
            this.dtpArrival.NonAutoSizeHeight = 21;
            this.dtpArrival.NullDateLabel = "(original movement date)";
            this.dtpArrival.Size = new System.Drawing.Size(200, 23);
            this.dtpArrival.TabIndex = 2;
            this.dtpArrival.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpArrival.Validating += new System.ComponentModel.CancelEventHandler(this.dtpArrival_Validating);
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel33.StyleSetName = "OptionalLabel";
            this.ultraLabel33.TabIndex = 641;
            this.ultraLabel33.Text = "Sale Reference:";
            // 
            // txtSaleReference
            // 
            this.txtSaleReference.AutoSize = false;
            this.txtSaleReference.Location = new System.Drawing.Point(128, 152);
            this.txtSaleReference.MaxLength = 30;
            this.txtSaleReference.Name = "txtSaleReference";
            this.txtSaleReference.Size = new System.Drawing.Size(200, 23);
            this.txtSaleReference.TabIndex = 8;
            this.txtSaleReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numHaulageCost
            // 
            this.numHaulageCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.numHaulageCost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numHaulageCost.Location = new System.Drawing.Point(128, 128);
            this.numHaulageCost.Name = "numHaulageCost";
            this.numHaulageCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCost.TabIndex = 7;
            this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddHaulierRegNo
            // 
            this.ddHaulierRegNo.AutoSize = false;
            this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
            this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 104);
            this.ddHaulierRegNo.MaxLength = 20;
            this.ddHaulierRegNo.Name = "ddHaulierRegNo";
            this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierRegNo.TabIndex = 6;
            this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Haulage Cost:";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 608;
            this.ultraLabel27.Text = "Reg No:";
            // 
            // lblArrival
            // 
            this.lblArrival.Location = new System.Drawing.Point(16, 8);
            this.lblArrival.Name = "lblArrival";
            this.lblArrival.Size = new System.Drawing.Size(104, 23);
            this.lblArrival.StyleSetName = "OptionalLabel";
            this.lblArrival.TabIndex = 587;
            this.lblArrival.Text = "Arrival Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Purchase details";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 114;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 115;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.chkPostPurchase);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 111);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel3.TabIndex = 653;
            // 
            // chkPostPurchase
            // 
            this.chkPostPurchase.Location = new System.Drawing.Point(16, 32);
            this.chkPostPurchase.Name = "chkPostPurchase";
            this.chkPostPurchase.Size = new System.Drawing.Size(16, 23);
            this.chkPostPurchase.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(40, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(320, 23);
            this.ultraLabel1.StyleSetName = "DialogPanel";
            this.ultraLabel1.TabIndex = 653;
            this.ultraLabel1.Text = "Open Post Purchase Information screen on exit";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 649;
            this.dialogSectionHeader4.Title = "Actions";
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 652;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 648;
            this.dialogSectionHeader2.Title = "Summary";
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 56);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 674;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 32);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 673;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 80);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 672;
            this.lblHaulier.Text = "Haulier:";
            // 
            // frmConvertDummyOnMulti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlSummary);
            this.Name = "frmConvertDummyOnMulti";
            this.Text = "Convert to Purchase";
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPostPurchase)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
