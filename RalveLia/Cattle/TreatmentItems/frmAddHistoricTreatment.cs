/*
 * Records a past treatment for each animal in a list through a three-page wizard: basic details,
 * notes, then a summary. The constructor fills the reason list, sets the default dates and
 * registers the pages in the order of the Page constants. Checks on the basic details page run
 * when the user leaves a field and again before the wizard moves on. Save turns the entered values
 * into one Treatment per animal, all sharing one event group id. It writes them on one connection,
 * commits once, and keeps the records in Treatments.
 */
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using static RalveLia.Data.Settings;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Panels;
using static ValraLin.Validation.ValidationMessage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using ValraLin.Veterinary;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.TreatmentItems
{
    public partial class frmAddHistoricTreatment : WizardForm
    {
        /// <summary>
        /// The caller's list is kept, not copied, so any change the caller makes to it before Save
        /// changes which animals get records.
        /// </summary>
        private readonly List<Animal> animals;

        public frmAddHistoricTreatment(List<Animal> animals)
        {
            InitializeComponent();
            SetHeader("Add Historic Treatment");

            this.animals = animals;

            ddReason.Populate(Data.Cattle.Enums.TreatmentReason.ValuePairs());
            // The designer sets AllowNull to false on this editor, so the treatment date always
            // has a value for the subtraction in Save.
            dtpTreatmentDate.Value = DateTime.Today;
            // Starts empty because meat withdrawal is optional, and empty is what saves as -1.
            dtpMeatWithdrawal.Clear();
            // Hidden until ddReason_ValueChanged sees value 0.
            pnlOtherReason.Visible = false;

            // Have to add the wizard panel in the correct order to match page constant values
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            // Notes and Summary are added second and third, matching their Page values 1 and 2.
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            ActiveControl = dtpTreatmentDate;

        }
        /// <summary>
        /// Null until Save first runs.
        /// </summary>
        public List<Treatment> Treatments { get; set; }

        #region Validation
        /// <summary>
        /// Clears the page's errors before re-running each check. CheckValidation then reports
        /// whether any error remains.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);
            MedicineName_Validation();
            MeatWithdrawal_Validation();

            return CheckValidation(Page.BasicDetails);
        }
        #endregion

        #region Save
        /// <summary>
        /// All Treatment objects are built before the connection opens, so a failure while reading
        /// a field stops Save before anything is written.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            //Create one event group to link all treatments to
            var eventGroup = EventFactory.NextGroupId();

            // The list is rebuilt on each Save, so it only ever holds the last save. With no
            // animals it stays empty, and the connection still opens and commits with nothing
            // written.
            Treatments = new List<Treatment>();

            foreach (var animal in animals)
            {
                // One record per animal, all sharing the group id. MeatWithdrawal is stored as
                // whole days after the treatment date. For example, treatment on 1 March and
                // withdrawal on 15 March gives 14. An empty withdrawal date gives -1. Reason value
                // 0 takes its text from the other-reason box, and an empty reason stores id 0.
                Treatments.Add(new Treatment
                {
                    Animal = animal,
                    EventGroup = eventGroup,
                    EventDate = dtpTreatmentDate.Value,
                    EventNotes = pnlNotes.Notes,
                    CattleStatusAtEvent = animal.CattleStatus,

                    EndTreatmentDate = Constants.BLANK_DATE,
                    TreatmentReasonId = !ddReason.Empty ? ddReason.Value : 0,
                    TreatmentReason = ddReason.Value == 0 ? ddOtherReason.Text : ddReason.Text,
                    AdministeredBy = -1,
                    MedicineName = ddMedicineName.Text,
                    Dose = numDose.Value,
                    DoseUnit = numDose.Unit,
                    MeatWithdrawal = !dtpMeatWithdrawal.Empty ? (int)dtpMeatWithdrawal.Value.Date.Subtract(dtpTreatmentDate.Value.Date).TotalDays : -1,
                    IsDairy = false,
                    TreatmentLocation = ddLocation.LocationId,
                    TreatmentType = 5
                });
            }

            // The using block disposes the connection even when an Update throws, so a
            // half-written group is never committed.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Recording Treatment";
                // Commit runs only after every Update has returned. If any Update throws, Commit
                // is skipped for the whole group.
                foreach (var treatment in Treatments)
                    treatment.Update();

                conn.Commit();
            }
        }
        #endregion

        #region Event Handlers
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            // The base handler runs first, and pages with no case below keep whatever result it
            // set.
            base.OnWizardValidation(e);

            // Only the basic details page has checks here.
            switch (e.Index)
            {
                case Page.BasicDetails:
                    // A false result keeps the wizard on this page until the checks pass.
                    e.Passed = ValidationBasicDetails();
                    break;
            }
        }
        #endregion

        #region Wizard Handlers
        /// <summary>
        /// Focus moves to the first useful control of each page after every move, forwards or back.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    ActiveControl = dtpTreatmentDate;
                    break;
                case Page.Notes:
                    ActiveControl = pnlNotes;
                    break;
                // The dose is shown with two decimals and thousands separators, so 1234.5 shows as
                // "1,234.50" followed by the unit text.
                case Page.Summary:
                    // Refilled on every arrival at the summary, so edits made on earlier pages
                    // show up.
                    summaryBox.Fill(1,
                        "Date: " + dtpTreatmentDate.ShortDate,
                        "Medicine: " + ddMedicineName.Text,
                        $"Dose: {numDose.Value:#,##0.00} {Units.ToString(numDose.Unit)}");

                    break;
            }
        }
        #endregion

        #region Misc events
        /// <summary>
        /// The dialog gets the favourite medicines and the current warning setting. Only an OK
        /// result copies the chosen name into the medicine box, and any earlier text is replaced.
        /// </summary>
        private void picFindMedicine_Click(object sender, System.EventArgs e)
        {
            using (var frm = new frmFindMedicine(RalveLia.Data.Settings.Medical.FavouriteMedicines, RalveLia.Data.Settings.Medical.VmdFindWarning))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    ddMedicineName.Text = frm.Selected.Name;

                // Stored even when the search is cancelled, so the warning choice is kept either
                // way.
                RalveLia.Data.Settings.Medical.VmdFindWarning = frm.ShowWarning;
                // Saves the medical settings on every close of the dialog, not only when a
                // medicine is chosen.
                RalveLia.Data.Settings.Medical.Save();
            }
        }
        private void ddReason_ValueChanged(object sender, EventArgs e)
        {
            // Value 0 means "other reason". It must match the 0 test in Save, which reads the free
            // text instead of the list text.
            pnlOtherReason.Visible = (ddReason.Value == 0);
        }
        /// <summary>
        /// Runs on leaving the field as well as on Next, so the error appears straight away.
        /// </summary>
        private void ddMedicineName_Validating(object sender, CancelEventArgs e)
        {
            MedicineName_Validation();
        }
        private void dtpMeatWithdrawal_Validating(object sender, CancelEventArgs e)
        {
            MeatWithdrawal_Validation();
        }

        /// <summary>
        /// Clears only this control's error before checking, so running the check many times never
        /// stacks duplicate errors and other errors on the page stay in place.
        /// </summary>
        private void MedicineName_Validation()
        {
            ClearError(Page.BasicDetails, ddMedicineName);
            // Only an empty name fails here. Any text at all, even text not found in the medicine
            // list, passes.
            if (ddMedicineName.Text.Empty())
                AddError(Page.BasicDetails, MissingEnter("Medicine name", 0), ddMedicineName, lblMedicineName);
        }
        private void MeatWithdrawal_Validation()
        {
            // Clears only this control's error first, like the medicine check, so it can run from
            // both Validating and ValidationBasicDetails.
            ClearError(Page.BasicDetails, dtpMeatWithdrawal);
            // Uses strict less-than, so a withdrawal on the treatment day is allowed and saves as
            // 0 days.
            if (!dtpMeatWithdrawal.Empty && dtpMeatWithdrawal.Value < dtpTreatmentDate.Value)
                AddError(Page.BasicDetails, new ValidationItem("Meat withdrawal cannot be before treatment date", 0), dtpMeatWithdrawal, lblMeatWithdrawal);
        }
        /// <summary>
        /// Wired to the KeyUp event of the location, reason, medicine, date and other-reason
        /// controls in the designer. It hands each key to the base NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// These values arrive as e.Index in the wizard handlers and must match the AddPanel order.
        /// </summary>
        private static class Page
        {
            /// <summary>
            /// Page indexes run from 0 to 2.
            /// </summary>
            public const int BasicDetails = 0;
            public const int Notes = 1;
            public const int Summary = 2;
        }
        #endregion

        #region Form Designer
        /// <summary>
        /// The designer container is disposed only on an explicit dispose, not from a finalizer.
        /// The base class then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private IContainer components;

        private UltraPanel pnlBasicDetails;
        private UltraPanel panel6;
        private UltraLabel lblTreatmentDate;
        private DateEditor dtpTreatmentDate;
        private DialogSectionHeader dialogSectionHeader3;
        private NotesSingle pnlNotes;
        private UltraPanel pnlSummary;
        private DialogSectionHeader dialogSectionHeader5;
        private UltraPanel ultraPanel2;
        private UltraLabel lblTreatmentReason;
        private MemoryDropDown ddOtherReason;
        private SummaryBox summaryBox;
        private LocationDropDown ddLocation;
        private UltraPanel pnlOtherReason;
        private UltraLabel lblOtherReason;
        private IntDropDown ddReason;
        private UltraLabel lblMedicineName;
        private MemoryDropDown ddMedicineName;
        private UltraLabel lblQty;
        private QuantityEditor numDose;
        private DateEditor dtpMeatWithdrawal;
        private UltraLabel lblMeatWithdrawal;
        private UltraPanel ultraPanel6;
        private DialogSectionHeader dialogSectionHeader6;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private FindButton picFindMedicine;
        private LocationPrompt lblLocation;

        /// <summary>
        /// Builds the three page panels at the same position and size, 0,48 and 368 by 440, with
        /// notes and summary hidden at first. Panels docked to the top stack in reverse order of
        /// adding, so the headers and the link label sit above the detail fields. It also wires the
        /// Validating, ValueChanged, Click and KeyUp handlers that the code above relies on.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("Find medicine", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddHistoricTreatment));
            pnlBasicDetails = new UltraPanel();
            ultraPanel2 = new UltraPanel();
            ddLocation = new LocationDropDown();
            dtpMeatWithdrawal = new DateEditor();
            lblMeatWithdrawal = new UltraLabel();
            pnlOtherReason = new UltraPanel();
            lblOtherReason = new UltraLabel();
            ddOtherReason = new MemoryDropDown();
            panel6 = new UltraPanel();
            picFindMedicine = new FindButton();
            ddReason = new IntDropDown();
            lblTreatmentReason = new UltraLabel();
            lblQty = new UltraLabel();
            numDose = new QuantityEditor();
            lblMedicineName = new UltraLabel();
            ddMedicineName = new MemoryDropDown();
            lblTreatmentDate = new UltraLabel();
            dtpTreatmentDate = new DateEditor();
            dialogSectionHeader3 = new DialogSectionHeader();
            ultraPanel6 = new UltraPanel();
            ultraFormattedLinkLabel1 = new UltraFormattedLinkLabel();
            dialogSectionHeader6 = new DialogSectionHeader();
            pnlNotes = new NotesSingle();
            pnlSummary = new UltraPanel();
            summaryBox = new SummaryBox();
            dialogSectionHeader5 = new DialogSectionHeader();
            lblLocation = new LocationPrompt();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpMeatWithdrawal).BeginInit();
            pnlOtherReason.ClientArea.SuspendLayout();
            pnlOtherReason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ddOtherReason).BeginInit();
            panel6.ClientArea.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ddReason).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ddMedicineName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpTreatmentDate).BeginInit();
            ultraPanel6.ClientArea.SuspendLayout();
            ultraPanel6.SuspendLayout();
            pnlSummary.ClientArea.SuspendLayout();
            pnlSummary.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 487);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            //
            // pnlBasicDetails.ClientArea
            // 
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel2);
            pnlBasicDetails.ClientArea.Controls.Add(pnlOtherReason);
            pnlBasicDetails.ClientArea.Controls.Add(panel6);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader3);
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel6);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader6);
            pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(368, 440);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 130;
            pnlBasicDetails.TabStop = false;
            pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel2
            // 
            //
            // ultraPanel2.ClientArea
            // 
            ultraPanel2.ClientArea.Controls.Add(lblLocation);
            ultraPanel2.ClientArea.Controls.Add(ddLocation);
            ultraPanel2.ClientArea.Controls.Add(dtpMeatWithdrawal);
            ultraPanel2.ClientArea.Controls.Add(lblMeatWithdrawal);
            ultraPanel2.Dock = DockStyle.Top;
            ultraPanel2.Location = new System.Drawing.Point(0, 304);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new System.Drawing.Size(368, 80);
            ultraPanel2.TabIndex = 3;
            ultraPanel2.TabStop = false;
            // 
            // ddLocation
            // 
            ddLocation.Location = new System.Drawing.Point(128, 0);
            ddLocation.Name = "ddLocation";
            ddLocation.Size = new System.Drawing.Size(232, 23);
            ddLocation.TabIndex = 1;
            ddLocation.KeyUp += OnNavigateControl;
            // 
            // dtpMeatWithdrawal
            // 
            dtpMeatWithdrawal.AutoSize = false;
            dtpMeatWithdrawal.DateButtons.AddRange(new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton[] {
            dateButton2});
            dtpMeatWithdrawal.Location = new System.Drawing.Point(128, 24);
            dtpMeatWithdrawal.Name = "dtpMeatWithdrawal";
            dtpMeatWithdrawal.NonAutoSizeHeight = 21;
            dtpMeatWithdrawal.Size = new System.Drawing.Size(200, 23);
            dtpMeatWithdrawal.TabIndex = 2;
            dtpMeatWithdrawal.KeyUp += OnNavigateControl;
            dtpMeatWithdrawal.Validating += dtpMeatWithdrawal_Validating;
            // 
            // lblMeatWithdrawal
            // 
            lblMeatWithdrawal.Location = new System.Drawing.Point(0, 24);
            lblMeatWithdrawal.Name = "lblMeatWithdrawal";
            lblMeatWithdrawal.Size = new System.Drawing.Size(120, 23);
            lblMeatWithdrawal.StyleSetName = "OptionalLabel";
            lblMeatWithdrawal.TabIndex = 640;
            lblMeatWithdrawal.Text = "Meat Withdrawal:";
            // 
            // pnlOtherReason
            // 
            //
            // pnlOtherReason.ClientArea
            // 
            pnlOtherReason.ClientArea.Controls.Add(lblOtherReason);
            pnlOtherReason.ClientArea.Controls.Add(ddOtherReason);
            pnlOtherReason.Dock = DockStyle.Top;
            pnlOtherReason.Location = new System.Drawing.Point(0, 280);
            pnlOtherReason.Name = "pnlOtherReason";
            pnlOtherReason.Size = new System.Drawing.Size(368, 24);
            pnlOtherReason.TabIndex = 2;
            pnlOtherReason.TabStop = false;
            // 
            // lblOtherReason
            // 
            lblOtherReason.Location = new System.Drawing.Point(-8, 0);
            lblOtherReason.Name = "lblOtherReason";
            lblOtherReason.Size = new System.Drawing.Size(128, 23);
            lblOtherReason.StyleSetName = "OptionalLabel";
            lblOtherReason.TabIndex = 660;
            lblOtherReason.Text = "Other Reason:";
            // 
            // ddOtherReason
            // 
            ddOtherReason.AutoSize = false;
            ddOtherReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            ddOtherReason.Key = "RalveLia.Medical.TreatmentReason";
            ddOtherReason.Location = new System.Drawing.Point(128, 0);
            ddOtherReason.MaxLength = 50;
            ddOtherReason.Name = "ddOtherReason";
            ddOtherReason.Size = new System.Drawing.Size(200, 23);
            ddOtherReason.TabIndex = 1;
            ddOtherReason.KeyUp += OnNavigateControl;
            // 
            // panel6
            // 
            //
            // panel6.ClientArea
            // 
            panel6.ClientArea.Controls.Add(picFindMedicine);
            panel6.ClientArea.Controls.Add(ddReason);
            panel6.ClientArea.Controls.Add(lblTreatmentReason);
            panel6.ClientArea.Controls.Add(lblQty);
            panel6.ClientArea.Controls.Add(numDose);
            panel6.ClientArea.Controls.Add(lblMedicineName);
            panel6.ClientArea.Controls.Add(ddMedicineName);
            panel6.ClientArea.Controls.Add(lblTreatmentDate);
            panel6.ClientArea.Controls.Add(dtpTreatmentDate);
            panel6.Dock = DockStyle.Top;
            panel6.Location = new System.Drawing.Point(0, 176);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(368, 104);
            panel6.TabIndex = 1;
            panel6.TabStop = false;
            // 
            // picFindMedicine
            // 
            picFindMedicine.Location = new System.Drawing.Point(336, 32);
            picFindMedicine.Name = "picFindMedicine";
            picFindMedicine.Size = new System.Drawing.Size(23, 23);
            picFindMedicine.TabIndex = 663;
            ultraToolTipInfo2.ToolTipText = "Find medicine";
            ToolTipController.SetUltraToolTip(picFindMedicine, ultraToolTipInfo2);
            picFindMedicine.Click += picFindMedicine_Click;
            // 
            // ddReason
            // 
            ddReason.AutoSize = false;
            ddReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            ddReason.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ddReason.Location = new System.Drawing.Point(128, 80);
            ddReason.Name = "ddReason";
            ddReason.Size = new System.Drawing.Size(200, 23);
            ddReason.TabIndex = 4;
            ddReason.ValueChanged += ddReason_ValueChanged;
            ddReason.KeyUp += OnNavigateControl;
            // 
            // lblTreatmentReason
            // 
            lblTreatmentReason.AutoEllipsis = false;
            lblTreatmentReason.Location = new System.Drawing.Point(-16, 80);
            lblTreatmentReason.Name = "lblTreatmentReason";
            lblTreatmentReason.Size = new System.Drawing.Size(136, 23);
            lblTreatmentReason.StyleSetName = "OptionalLabel";
            lblTreatmentReason.TabIndex = 660;
            lblTreatmentReason.Text = "Treatment Reason:";
            lblTreatmentReason.WrapText = false;
            // 
            // lblQty
            // 
            lblQty.Location = new System.Drawing.Point(8, 56);
            lblQty.Name = "lblQty";
            lblQty.Size = new System.Drawing.Size(112, 23);
            lblQty.StyleSetName = "OptionalLabel";
            lblQty.TabIndex = 662;
            lblQty.Text = "Dose:";
            // 
            // numDose
            // 
            numDose.BackColor = Color.FromArgb(216, 223, 234);
            numDose.DecimalLength = 2;
            numDose.Location = new System.Drawing.Point(128, 56);
            numDose.Name = "numDose";
            numDose.Padding = new Padding(0, 0, 34, 0);
            numDose.Size = new System.Drawing.Size(200, 23);
            numDose.TabIndex = 3;
            numDose.Unit = Units.General;
            // 
            // lblMedicineName
            // 
            lblMedicineName.Location = new System.Drawing.Point(8, 32);
            lblMedicineName.Name = "lblMedicineName";
            lblMedicineName.Size = new System.Drawing.Size(112, 23);
            lblMedicineName.StyleSetName = "MandatoryLabel";
            lblMedicineName.TabIndex = 660;
            lblMedicineName.Text = "Medicine Name:";
            // 
            // ddMedicineName
            // 
            ddMedicineName.AutoSize = false;
            ddMedicineName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            ddMedicineName.Key = "RalveLia.Medical.MedicineName";
            ddMedicineName.Location = new System.Drawing.Point(128, 32);
            ddMedicineName.MaxLength = 50;
            ddMedicineName.Name = "ddMedicineName";
            ddMedicineName.Size = new System.Drawing.Size(200, 23);
            ddMedicineName.TabIndex = 2;
            ddMedicineName.KeyUp += OnNavigateControl;
            ddMedicineName.Validating += ddMedicineName_Validating;
            // 
            // lblTreatmentDate
            // 
            lblTreatmentDate.Location = new System.Drawing.Point(8, 8);
            lblTreatmentDate.Name = "lblTreatmentDate";
            lblTreatmentDate.Size = new System.Drawing.Size(112, 23);
            lblTreatmentDate.StyleSetName = "MandatoryLabel";
            lblTreatmentDate.TabIndex = 640;
            lblTreatmentDate.Text = "Treatment Date:";
            // 
            // dtpTreatmentDate
            // 
            dtpTreatmentDate.AllowNull = false;
            dtpTreatmentDate.AutoSize = false;
            dtpTreatmentDate.DateButtons.AddRange(new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton[] {
            dateButton1});
            dtpTreatmentDate.Location = new System.Drawing.Point(128, 8);
            dtpTreatmentDate.Name = "dtpTreatmentDate";
            dtpTreatmentDate.NonAutoSizeHeight = 21;
            dtpTreatmentDate.Size = new System.Drawing.Size(200, 23);
            dtpTreatmentDate.TabIndex = 1;
            dtpTreatmentDate.KeyUp += OnNavigateControl;
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(0, 152);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader3.TabIndex = 622;
            dialogSectionHeader3.Title = "Enter treatment details";
            // 
            // ultraPanel6
            // 
            //
            // ultraPanel6.ClientArea
            // 
            ultraPanel6.ClientArea.Controls.Add(ultraFormattedLinkLabel1);
            ultraPanel6.Dock = DockStyle.Top;
            ultraPanel6.Location = new System.Drawing.Point(0, 24);
            ultraPanel6.Name = "ultraPanel6";
            ultraPanel6.Size = new System.Drawing.Size(368, 128);
            ultraPanel6.TabIndex = 623;
            ultraPanel6.TabStop = false;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance4.BackColor = Color.FromArgb(175, 255, 175);
            appearance4.Cursor = Cursors.Hand;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            appearance4.TextVAlignAsString = "Middle";
            ultraFormattedLinkLabel1.Appearance = appearance4;
            ultraFormattedLinkLabel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraFormattedLinkLabel1.Dock = DockStyle.Top;
            ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 0);
            ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(5, 0);
            ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 128);
            ultraFormattedLinkLabel1.StyleSetName = "Custom";
            ultraFormattedLinkLabel1.TabIndex = 696;
            ultraFormattedLinkLabel1.TabStop = true;
            ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader6
            // 
            dialogSectionHeader6.Dock = DockStyle.Top;
            dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader6.Name = "dialogSectionHeader6";
            dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader6.TabIndex = 624;
            dialogSectionHeader6.Title = "Historic treatment";
            // 
            // pnlNotes
            // 
            pnlNotes.Location = new System.Drawing.Point(0, 48);
            pnlNotes.Margin = new Padding(3, 4, 3, 4);
            pnlNotes.Name = "pnlNotes";
            pnlNotes.Size = new System.Drawing.Size(368, 440);
            pnlNotes.TabIndex = 134;
            pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            //
            // pnlSummary.ClientArea
            // 
            pnlSummary.ClientArea.Controls.Add(summaryBox);
            pnlSummary.ClientArea.Controls.Add(dialogSectionHeader5);
            pnlSummary.Location = new System.Drawing.Point(0, 48);
            pnlSummary.Name = "pnlSummary";
            pnlSummary.Size = new System.Drawing.Size(368, 440);
            pnlSummary.StyleSetName = "DialogPanel";
            pnlSummary.TabIndex = 135;
            pnlSummary.Tag = "1";
            pnlSummary.Visible = false;
            // 
            // summaryBox
            // 
            summaryBox.Dock = DockStyle.Top;
            summaryBox.Location = new System.Drawing.Point(0, 24);
            summaryBox.Name = "summaryBox";
            summaryBox.QtyFontSize = 20F;
            summaryBox.Size = new System.Drawing.Size(368, 87);
            summaryBox.TabIndex = 656;
            // 
            // dialogSectionHeader5
            // 
            dialogSectionHeader5.Dock = DockStyle.Top;
            dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader5.Name = "dialogSectionHeader5";
            dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader5.TabIndex = 648;
            dialogSectionHeader5.Title = "Summary";
            // 
            // lblLocation
            // 
            lblLocation.Location = new System.Drawing.Point(8, 0);
            lblLocation.LocationDropDown = ddLocation;
            lblLocation.Name = "lblLocation";
            lblLocation.Size = new System.Drawing.Size(112, 23);
            lblLocation.StyleSetName = "OptionalLabel";
            lblLocation.TabIndex = 672;
            lblLocation.Text = "Location:";
            // 
            // frmAddHistoricTreatment
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(368, 535);
            Controls.Add(pnlBasicDetails);
            Controls.Add(pnlSummary);
            Controls.Add(pnlNotes);
            HelpButton = true;
            Name = "frmAddHistoricTreatment";
            ShowSettings = true;
            Text = "Add Historic Treatment";
            Controls.SetChildIndex(pnlNotes, 0);
            Controls.SetChildIndex(pnlSummary, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            Controls.SetChildIndex(pnlButtons, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtpMeatWithdrawal).EndInit();
            pnlOtherReason.ClientArea.ResumeLayout(false);
            pnlOtherReason.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ddOtherReason).EndInit();
            panel6.ClientArea.ResumeLayout(false);
            panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ddReason).EndInit();
            ((System.ComponentModel.ISupportInitialize)ddMedicineName).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpTreatmentDate).EndInit();
            ultraPanel6.ClientArea.ResumeLayout(false);
            ultraPanel6.ResumeLayout(false);
            pnlSummary.ClientArea.ResumeLayout(false);
            pnlSummary.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
