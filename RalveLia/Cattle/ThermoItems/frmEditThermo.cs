/*
 * Shows the date, temperature and two notes of a Thermo record in an edit dialog. It checks that
 * the date is not before the animal's date of birth, then writes the edits back through the
 * database connection. The constructor copies values from the Thermo into the controls, and Save
 * copies them back into the same object before calling Update, ReSync and Commit. Date checking
 * runs on the date editor's Validating event and again from the form-level Validation override.
 * Both paths go through one routine that clears, then re-adds, the single date error.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.ThermoItems
{
    /// <summary>
    /// Edit a Thermo entry
    /// </summary>
    public class frmEditThermo : ValraLin.Forms.EditTabForm
    {
        #region Properties

        /// <summary>
        /// The Thermo to be updated.
        /// </summary>
        public Thermo Thermo { get; }
        #endregion

        #region Validation

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for a Thermo.
        /// </summary>
        /// <param name="thermo">Thermo (from parent class).</param>
        public frmEditThermo(Thermo thermo)
            : base()
        {
            this.InitializeComponent();

            // The same Thermo object is kept so that Save writes into the object that supplied the
            // initial values. The header line below reads Thermo.Animal, so a null thermo or one
            // with no animal throws here.
            this.Thermo = thermo;

            this.SetHeader("View/Edit Temperature", this.Thermo.Animal.DialogTitle);

            this.dtpTemperature.Value = this.Thermo.EventDate;
            this.numTemperature.Value = this.Thermo.Temperature;
            this.pnlNotes.Notes1 = this.Thermo.EventNotes;
            this.pnlNotes.Notes2 = this.Thermo.AnimalNotes;

            // Focus starts on the date editor, which is the first tab stop (TabIndex 1) and the
            // field shown with the mandatory label style.
            this.ActiveControl = this.dtpTemperature;
        }
        #endregion

        #region Validation method

        /// <summary>
        /// Validates the controls and displays any errors.
        /// </summary>
        protected override bool Validation()
        {
            // Errors are cleared first so that CheckAllValidation counts only the errors added by
            // this pass.
            this.ClearAllErrors();

            this.DateWeight_Validation();

            return this.CheckAllValidation();
        }

        #endregion

        #region Event Handlers

        #region Save


        /// <summary>
        /// Called when the change is to be saved.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Preparing Save";

            //=================================================
            // Update the Thermo
            this.Thermo.EventDate = this.dtpTemperature.Value;
            // Every control value is copied into the Thermo before the connection is opened, so if
            // the database work throws, the object still holds the edited values.
            this.Thermo.Temperature = this.numTemperature.Value;
            this.Thermo.EventNotes = this.pnlNotes.Notes1;
            this.Thermo.AnimalNotes = this.pnlNotes.Notes2;


            //=================================================
            // Open transaction
            using (PhsConnection conn = Farm.Connection.DbConnection)
            {
                // Open(true) and Commit bracket Update and ReSync. If either throws, control
                // leaves the using block without reaching Commit.
                conn.Open(true);

                //=============
                // Update Thermo
                this.Status = "Updating Temperature";
                this.Thermo.Update();

                // ReSync on the owning animal runs after the Thermo is updated and before the
                // commit.
                this.Thermo.Animal.ReSync();

                conn.Commit();
            }
        }
        #endregion
        #endregion

        #region Validation - Event Handlers

        /// <summary>
        /// Validates the event date - must be after DOB of subject.
        /// </summary>
        /// <param name="sender">UltraCalender ComboEditor.</param>
        /// <param name="e">Detailed event arguments (including value).</param>
        private void dtpTemperature_Validating(object sender, CancelEventArgs e) => this.DateWeight_Validation();

        #endregion

        #region Validation - Validation methods

        /// <summary>
        /// Performs the Validating validation for the control monitoring the Date. 
        /// Adds errors/warning as necessary. 
        /// </summary>
        private void DateWeight_Validation()
        {
            // Only this control's error under key -1 is cleared, so re-running leaves at most one
            // date error and errors on other controls stay. For example, with a date of birth of 1
            // March and a date taken of 28 February, the error is added; changing the date to 2
            // March clears it and it is not re-added.
            this.ClearError(-1, (Control)this.dtpTemperature);

            // The comparison is strict, so a temperature dated on the day of birth passes.
            if (this.Thermo.Animal.DateOfBirth > this.dtpTemperature.Value)
            {
                // The error is attached to both the date editor and its label.
                this.AddError(-1, ValraLin.Validation.ValidationMessage.DateBefore("Date taken", "Date of birth", 0),
                    this.dtpTemperature, this.lblTemperatureDate);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpTemperature;
        private Infragistics.Win.Misc.UltraLabel lblTemperatureDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Panels.NotesDouble pnlNotes;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;

        /// <summary>
        /// Navigate the control.
        /// </summary>
        /// <param name="sender">comboEditor.</param>
        /// <param name="e">e.</param>
        private void OnNavigateControl(object sender, KeyEventArgs e) => this.NavigateControl(sender, e);

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // The base form's cleanup runs whether or not there is a component container to
            // dispose.
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Builds the date and temperature panel on the base form's first tab page and adds a Notes
        /// tab holding both notes. The temperature editor shows one decimal with a °C suffix. KeyUp
        /// on both editors goes to OnNavigateControl, and the date editor's Validating event goes
        /// to dtpTemperature_Validating.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesDouble();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dtpTemperature = new ValraLin.Controls.Editors.DateEditor();
            this.lblTemperatureDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTemperature)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab3.Key = "Notes";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 387);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(362, 387);
            this.pnlNotes.TabIndex = 0;
            this.pnlNotes.Title1 = "Temperature notes";
            this.pnlNotes.Title2 = "Animal notes";
            this.pnlNotes.TopVisible = false;
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(128, 32);
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 2;
            this.numTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel41
            // 
            this.ultraLabel41.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel41.StyleSetName = "OptionalLabel";
            this.ultraLabel41.TabIndex = 651;
            this.ultraLabel41.Text = "Temperature:";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.numTemperature);
            this.panel8.Controls.Add(this.ultraLabel41);
            this.panel8.Controls.Add(this.dtpTemperature);
            this.panel8.Controls.Add(this.lblTemperatureDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(362, 64);
            this.panel8.TabIndex = 647;
            // 
            // dtpTemperature
            // 
            this.dtpTemperature.AllowNull = false;
            this.dtpTemperature.AutoSize = false;
            this.dtpTemperature.DateButtons.Add(dateButton1);
            this.dtpTemperature.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTemperature.Location = new System.Drawing.Point(128, 8);
            this.dtpTemperature.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpTemperature.Name = "dtpTemperature";
            this.dtpTemperature.NonAutoSizeHeight = 23;
            this.dtpTemperature.Size = new System.Drawing.Size(200, 23);
            this.dtpTemperature.TabIndex = 1;
            this.dtpTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpTemperature.Validating += new System.ComponentModel.CancelEventHandler(this.dtpTemperature_Validating);
            // 
            // lblTemperatureDate
            // 
            this.lblTemperatureDate.Location = new System.Drawing.Point(0, 8);
            this.lblTemperatureDate.Name = "lblTemperatureDate";
            this.lblTemperatureDate.Size = new System.Drawing.Size(120, 23);
            this.lblTemperatureDate.StyleSetName = "MandatoryLabel";
            this.lblTemperatureDate.TabIndex = 587;
            this.lblTemperatureDate.Text = "Date Taken:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 650;
            this.hdrPedigree.Title = "Temperature details";
            this.hdrPedigree.TopLine = false;
            // 
            // frmEditThermo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditThermo";
            this.Text = "View/Edit Temperature";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTemperature)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
