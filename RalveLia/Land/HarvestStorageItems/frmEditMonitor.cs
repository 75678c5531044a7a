/*
 * Edits a single harvest storage monitoring entry. The constructor loads the Monitor's date,
 * inspector, temperature, moisture, pest flags, trap dates and notes into the controls, and the
 * EditTabForm base drives the rest through the overridden Validation and Save. Three required
 * fields (checked-by person, temperature and moisture) are checked when focus leaves them and
 * again in Validation, sharing the base form's errors through ClearError and AddError. Save writes
 * every control value back onto the Monitor, then calls Update inside an opened connection that is
 * committed afterwards.
 */
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Land.HarvestStorage;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.HarvestStorageItems
{
    /// <summary>
    /// Dialog that edits one harvest storage Monitor record in place. Save copies the controls into
    /// the same Monitor instance the caller passed in.
    /// </summary>
    public class frmEditMonitor : ValraLin.Forms.EditTabForm
    {
        private IContainer components;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;

        private Infragistics.Win.Misc.UltraPanel ultraPanel2;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBirds;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRodents;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInsects;

        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        private Infragistics.Win.Misc.UltraLabel lblStoreName;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;

        private Infragistics.Win.Misc.UltraPanel panel8;

        private Infragistics.Win.Misc.UltraLabel lblMoisture;

        private ValraLin.Controls.NumberEditors.PaddedEditor numMoisture;

        private Infragistics.Win.Misc.UltraLabel lblTemperature;

        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;

        private Infragistics.Win.Misc.UltraLabel lblCheckedBy;

        private RalveLia.Contacts.PersonItems.PersonDropDown ddCheckedBy;

        private ValraLin.Controls.Editors.DateEditor dtpChecked;

        private Infragistics.Win.Misc.UltraLabel lblDate;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;

        private ValraLin.Panels.NotesDouble pnlNotes;

        private Infragistics.Win.Misc.UltraPanel ultraPanel3;

        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        private Infragistics.Win.Misc.UltraLabel ultraLabel5;

        private ValraLin.Controls.Editors.DateEditor dtpTrapOut;

        private ValraLin.Controls.Editors.DateEditor dtpTrapIn;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;

        /// <summary>
        /// Needs a non-null monitor, since its fields are read straight away; the caller keeps the
        /// same instance and sees the edited values after Save.
        /// </summary>
        public frmEditMonitor(Monitor monitor)
        {
            InitializeComponent();
            // Must be set before the trap dates below, which read through the Monitor property
            // rather than the parameter.
            Monitor = monitor;
            SetHeader("View/Edit Monitoring");
            // Renames the base form's "Basic" tab; InitializeComponent adds the second tab, keyed
            // "Notes", which holds the actions and comments.
            tbcTabs.Tabs["Basic"].Text = "Monitor";
            dtpChecked.Value = monitor.DateMonitored;
            ddCheckedBy.ContactId = monitor.InspectedBy;
            numTemperature.Value = monitor.Temperature;
            numMoisture.Value = monitor.MoistureContent;
            chkInsects.Checked = monitor.Insects;
            chkRodents.Checked = monitor.Rodents;
            chkBirds.Checked = monitor.Birds;
            dtpTrapIn.Value = Monitor.TrapsIn;
            dtpTrapOut.Value = Monitor.TrapsOut;
            // Notes1 carries Action and Notes2 carries Comments, matching the panel titles
            // "Actions" and "Comments"; Save reads them back in the same pairing.
            pnlNotes.Notes1 = monitor.Action;
            pnlNotes.Notes2 = monitor.Comments;
            ActiveControl = dtpChecked;
        }

        /// <summary>
        /// Get-only, so the dialog stays bound to the instance given at construction.
        /// </summary>
        public Monitor Monitor { get; }

        /// <summary>
        /// Trap dates, pest flags and notes get no check here, so they can be saved as entered.
        /// </summary>
        protected override bool Validation()
        {
            // Clears errors left from earlier field-by-field checks, so only the results of this
            // pass decide the outcome.
            ClearAllErrors();
            // step 1 - check the parameters with controls (one for each with an error provider)
            CheckedBy_Validation();
            Temperature_Validation();
            Moisture_Validation();
            // step 3 - final check to see if anything is missing.
            return CheckAllValidation();
        }

        /// <summary>
        /// All fields are copied onto Monitor before the connection opens. If Update throws, Commit
        /// is never reached, but the object already holds the edited values.
        /// </summary>
        protected override void Save()
        {
            // The status moves from "Preparing Save" to "Updating Record" once the connection is
            // open, so the user can tell which stage is running.
            Status = "Preparing Save";
            Monitor.DateMonitored = dtpChecked.Value;
            Monitor.InspectedBy = ddCheckedBy.ContactId;
            Monitor.Temperature = numTemperature.Value;
            Monitor.MoistureContent = numMoisture.Value;
            Monitor.Insects = chkInsects.Checked;
            Monitor.Rodents = chkRodents.Checked;
            Monitor.Birds = chkBirds.Checked;
            Monitor.TrapsIn = dtpTrapIn.Value;
            Monitor.TrapsOut = dtpTrapOut.Value;
            Monitor.Action = pnlNotes.Notes1;
            Monitor.Comments = pnlNotes.Notes2;

            // The using block disposes the connection even when Update throws.
            using (var c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                Status = "Updating Record";
                Monitor.Update();
                // Runs only after Update returns without an exception.
                c.Commit();
            }
        }

        /// <summary>
        /// Gives feedback when focus leaves the field. Validation() runs the same check again
        /// before saving.
        /// </summary>
        private void ddCheckedBy_Validating(object sender, CancelEventArgs e)
        {
            CheckedBy_Validation();
        }

        private void numTemperature_Validating(object sender, CancelEventArgs e)
        {
            Temperature_Validation();
        }

        private void numMoisture_Validating(object sender, CancelEventArgs e)
        {
            Moisture_Validation();
        }

        private void CheckedBy_Validation()
        {
            // Each check clears its own error first, so running it from both Validating and
            // Validation() never stacks two errors on one control.
            ClearError(-1, ddCheckedBy);
            // Empty means no person is picked; PersonFilter limits the list to staff and
            // contractors.
            if (ddCheckedBy.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Person checked by"), ddCheckedBy, lblCheckedBy);
            }
        }

        /// <summary>
        /// The temperature editor takes -10.0 to 100.0 °C with one decimal place and allows null,
        /// so it can be cleared to empty.
        /// </summary>
        private void Temperature_Validation()
        {
            ClearError(-1, numTemperature);
            // Only a cleared editor counts as not entered; 0.0 °C is a reading like any other.
            if (numTemperature.Empty)
            {
                AddError(-1, ValidationMessage.MissingEnter("Temperature"), numTemperature, lblTemperature);
            }
        }

        /// <summary>
        /// The moisture editor has one decimal place and a maximum of 100, so a reading such as
        /// 12.5 passes and 100.0 is the highest it takes.
        /// </summary>
        private void Moisture_Validation()
        {
            ClearError(-1, numMoisture);
            // 0.0 % is treated as missing rather than as a measured value.
            if (numMoisture.AsDecimal == 0.0m)
            {
                AddError(-1, ValidationMessage.MissingEnter("Moisture percent"), numMoisture, lblMoisture);
            }
        }

        /// <summary>
        /// Shared KeyUp handler for the input controls; it passes the key on to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, then lets the base
            // form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the Monitor tab as top-docked sections in this order: "Monitoring details" (date,
        /// checked by, temperature, moisture), "Pests" (insect, rodent and bird checkboxes) and
        /// "Traps" (in and out dates). It also builds the "Action/Comments" tab that hosts the
        /// notes panel. The MandatoryLabel style marks the three fields that the validation methods
        /// check.
        /// </summary>
        private void InitializeComponent()
        {
            var ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            var dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            var dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesDouble();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTrapOut = new ValraLin.Controls.Editors.DateEditor();
            this.dtpTrapIn = new ValraLin.Controls.Editors.DateEditor();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBirds = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkRodents = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkInsects = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStoreName = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblMoisture = new Infragistics.Win.Misc.UltraLabel();
            this.numMoisture = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblTemperature = new Infragistics.Win.Misc.UltraLabel();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblCheckedBy = new Infragistics.Win.Misc.UltraLabel();
            this.ddCheckedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dtpChecked = new ValraLin.Controls.Editors.DateEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTrapOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTrapIn)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBirds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRodents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsects)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpChecked)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(374, 373);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(374, 373);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Size = new System.Drawing.Size(378, 400);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Notes";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Action/Comments";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.Location = new System.Drawing.Point(188, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pnlButtons.Location = new System.Drawing.Point(0, 448);
            this.pnlButtons.Size = new System.Drawing.Size(378, 48);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(374, 373);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(374, 373);
            this.pnlNotes.TabIndex = 677;
            this.pnlNotes.Title1 = "Actions";
            this.pnlNotes.Title2 = "Comments";
            this.pnlNotes.TopVisible = false;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.panel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader13);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(374, 373);
            this.ultraPanel1.TabIndex = 1;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel3.ClientArea.Controls.Add(this.dtpTrapOut);
            this.ultraPanel3.ClientArea.Controls.Add(this.dtpTrapIn);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 272);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(374, 64);
            this.ultraPanel3.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 597;
            this.ultraLabel2.Text = "Date Out:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 595;
            this.ultraLabel5.Text = "Date In:";
            // 
            // dtpTrapOut
            // 
            this.dtpTrapOut.AutoSize = false;
            this.dtpTrapOut.DateButtons.Add(dateButton1);
            this.dtpTrapOut.Location = new System.Drawing.Point(128, 32);
            this.dtpTrapOut.Name = "dtpTrapOut";
            this.dtpTrapOut.NonAutoSizeHeight = 21;
            this.dtpTrapOut.NullDateLabel = "(n/a)";
            this.dtpTrapOut.Size = new System.Drawing.Size(200, 23);
            this.dtpTrapOut.TabIndex = 2;
            this.dtpTrapOut.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpTrapIn
            // 
            this.dtpTrapIn.AutoSize = false;
            this.dtpTrapIn.DateButtons.Add(dateButton2);
            this.dtpTrapIn.Location = new System.Drawing.Point(128, 8);
            this.dtpTrapIn.Name = "dtpTrapIn";
            this.dtpTrapIn.NonAutoSizeHeight = 21;
            this.dtpTrapIn.NullDateLabel = "(n/a)";
            this.dtpTrapIn.Size = new System.Drawing.Size(200, 23);
            this.dtpTrapIn.TabIndex = 1;
            this.dtpTrapIn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 248);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(374, 24);
            this.dialogSectionHeader3.TabIndex = 660;
            this.dialogSectionHeader3.Title = "Traps";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.chkBirds);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkRodents);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkInsects);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblStoreName);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(374, 88);
            this.ultraPanel2.TabIndex = 2;
            // 
            // chkBirds
            // 
            this.chkBirds.Location = new System.Drawing.Point(128, 56);
            this.chkBirds.Name = "chkBirds";
            this.chkBirds.Size = new System.Drawing.Size(16, 23);
            this.chkBirds.TabIndex = 3;
            this.chkBirds.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkRodents
            // 
            this.chkRodents.Location = new System.Drawing.Point(128, 32);
            this.chkRodents.Name = "chkRodents";
            this.chkRodents.Size = new System.Drawing.Size(16, 23);
            this.chkRodents.TabIndex = 2;
            this.chkRodents.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkInsects
            // 
            this.chkInsects.Location = new System.Drawing.Point(128, 8);
            this.chkInsects.Name = "chkInsects";
            this.chkInsects.Size = new System.Drawing.Size(16, 23);
            this.chkInsects.TabIndex = 1;
            this.chkInsects.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 598;
            this.ultraLabel4.Text = "Birds:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 597;
            this.ultraLabel3.Text = "Rodents:";
            // 
            // lblStoreName
            // 
            this.lblStoreName.Location = new System.Drawing.Point(16, 8);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(100, 23);
            this.lblStoreName.StyleSetName = "OptionalLabel";
            this.lblStoreName.TabIndex = 595;
            this.lblStoreName.Text = "Insect Traps:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(374, 24);
            this.dialogSectionHeader1.TabIndex = 656;
            this.dialogSectionHeader1.Title = "Pests";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.lblMoisture);
            this.panel8.ClientArea.Controls.Add(this.numMoisture);
            this.panel8.ClientArea.Controls.Add(this.lblTemperature);
            this.panel8.ClientArea.Controls.Add(this.numTemperature);
            this.panel8.ClientArea.Controls.Add(this.lblCheckedBy);
            this.panel8.ClientArea.Controls.Add(this.ddCheckedBy);
            this.panel8.ClientArea.Controls.Add(this.dtpChecked);
            this.panel8.ClientArea.Controls.Add(this.lblDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(374, 112);
            this.panel8.TabIndex = 1;
            // 
            // lblMoisture
            // 
            this.lblMoisture.Location = new System.Drawing.Point(16, 80);
            this.lblMoisture.Name = "lblMoisture";
            this.lblMoisture.Size = new System.Drawing.Size(104, 23);
            this.lblMoisture.StyleSetName = "MandatoryLabel";
            this.lblMoisture.TabIndex = 606;
            this.lblMoisture.Text = "Moisture:";
            // 
            // numMoisture
            // 
            this.numMoisture.DecimalLength = 1;
            this.numMoisture.Location = new System.Drawing.Point(128, 80);
            this.numMoisture.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numMoisture.Name = "numMoisture";
            this.numMoisture.RightText = "%";
            this.numMoisture.Size = new System.Drawing.Size(200, 23);
            this.numMoisture.TabIndex = 5;
            this.numMoisture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numMoisture.Validating += new System.ComponentModel.CancelEventHandler(this.numMoisture_Validating);
            // 
            // lblTemperature
            // 
            this.lblTemperature.Location = new System.Drawing.Point(16, 56);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(104, 23);
            this.lblTemperature.StyleSetName = "MandatoryLabel";
            this.lblTemperature.TabIndex = 604;
            this.lblTemperature.Text = "Temperature:";
            // 
            // numTemperature
            // 
            this.numTemperature.AllowNull = true;
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(128, 56);
            this.numTemperature.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numTemperature.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 4;
            this.numTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numTemperature.Validating += new System.ComponentModel.CancelEventHandler(this.numTemperature_Validating);
            // 
            // lblCheckedBy
            // 
            this.lblCheckedBy.Location = new System.Drawing.Point(16, 32);
            this.lblCheckedBy.Name = "lblCheckedBy";
            this.lblCheckedBy.Size = new System.Drawing.Size(100, 23);
            this.lblCheckedBy.StyleSetName = "MandatoryLabel";
            this.lblCheckedBy.TabIndex = 603;
            this.lblCheckedBy.Text = "Checked By:";
            // 
            // ddCheckedBy
            // 
            this.ddCheckedBy.Location = new System.Drawing.Point(128, 32);
            this.ddCheckedBy.Name = "ddCheckedBy";
            this.ddCheckedBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)(((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor) 
            | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor)));
            this.ddCheckedBy.Size = new System.Drawing.Size(232, 23);
            this.ddCheckedBy.TabIndex = 3;
            this.ddCheckedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCheckedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddCheckedBy_Validating);
            // 
            // dtpChecked
            // 
            this.dtpChecked.AllowNull = false;
            this.dtpChecked.AutoSize = false;
            this.dtpChecked.DateButtons.Add(dateButton3);
            this.dtpChecked.Location = new System.Drawing.Point(128, 8);
            this.dtpChecked.Name = "dtpChecked";
            this.dtpChecked.NonAutoSizeHeight = 21;
            this.dtpChecked.NullDateLabel = "";
            this.dtpChecked.Size = new System.Drawing.Size(200, 23);
            this.dtpChecked.TabIndex = 2;
            this.dtpChecked.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(0, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(116, 23);
            this.lblDate.StyleSetName = "OptionalLabel";
            this.lblDate.TabIndex = 599;
            this.lblDate.Text = "Date Checked:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(374, 24);
            this.dialogSectionHeader13.TabIndex = 657;
            this.dialogSectionHeader13.Title = "Monitoring details";
            this.dialogSectionHeader13.TopLine = false;
            // 
            // frmEditMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(378, 544);
            this.Name = "frmEditMonitor";
            this.Text = "View/Edit Monitoring";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTrapOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTrapIn)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBirds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRodents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsects)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpChecked)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code
    }
}
