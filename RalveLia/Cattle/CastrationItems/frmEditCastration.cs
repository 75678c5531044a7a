/*
 * Edits one castration record in a dialog. The constructor copies the record's date, weight,
 * temperature and both note texts into the controls, and Save writes them back before updating the
 * database in one connection. Validation clears errors, re-runs the date check and returns the
 * combined result; the same check also runs from the date editor's Validating event. Only the date
 * is checked, flagging a castration date earlier than the animal's date of birth.
 */
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Panels;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Validation;
using Infragistics.Win;
using ValraLin.Controls;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.CastrationItems {
    #region Dialogs ------------------------------------------------------------

    public class frmEditCastration : EditTabForm {
        #region Constructors
        /// <summary>
        /// The passed record is edited in place: Save writes the control values straight into it,
        /// so the caller's object holds them afterwards.
        /// </summary>
        public frmEditCastration(Castration castration) {
            InitializeComponent();
            Castration = castration;
            // The record must have an Animal, because its DialogTitle is read here and its
            // DateOfBirth during validation.
            SetHeader("View/Edit Castration", Castration.Animal.DialogTitle);
            dtpCastration.Value = Castration.EventDate;
            numWeight.Value = Castration.Weight;
            numTemperature.Value = Castration.Temperature;

            pnlNotes.Notes1 = Castration.EventNotes;
            pnlNotes.Notes2 = Castration.AnimalNotes;
            // Focus starts on the date, the only field that is validated.
            ActiveControl = dtpCastration;
        }
        #endregion

        /// <summary>
        /// Set once in the constructor; the same instance is shown, validated and saved.
        /// </summary>
        public Castration Castration { get; }

        #region Validation Routines
        protected override bool Validation() {
            // Errors are cleared first so messages from an earlier attempt do not linger, then the
            // date check re-runs against the current value.
            ClearAllErrors();
            DateCastrated_Validation();
            return CheckAllValidation();
        }
        protected override void Save() {
            // All five values are copied into the record in memory before any database work
            // starts.
            Status = "Preparing Save";
            Castration.EventDate = dtpCastration.Value;
            Castration.Weight = numWeight.Value;
            Castration.Temperature = numTemperature.Value;
            Castration.EventNotes = pnlNotes.Notes1;
            Castration.AnimalNotes = pnlNotes.Notes2;

            // Update and ReSync run on one connection and are committed together; Commit is
            // reached only if both return, and the connection is disposed on leaving the block
            // either way.
            using (PhsConnection cn = Farm.Connection.DbConnection) {
                cn.Open(true);
                Status = "Updating Castration";
                Castration.Update();
                // Runs after Update and before Commit, inside the same connection block.
                Castration.Animal.ReSync();
                cn.Commit();
            }
        }
        #endregion
        #region Validation Events
        private void dtpCastration_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            DateCastrated_Validation();
        }
        #endregion
        #region Validation Support Routines
        /// <summary>
        /// Flags a date strictly before birth, so a date equal to the date of birth passes. With
        /// birth on 10 March, a castration date of 9 March gives 10 March &gt; 9 March and adds the
        /// error to the date editor and its label.
        /// </summary>
        private void DateCastrated_Validation() {
            // Clears only this control's error so repeated checks do not stack messages.
            ClearError(dtpCastration);
            // see if it is before the animals birth.
            if (Castration.Animal.DateOfBirth > dtpCastration.Value)
                AddError(ValidationMessage.DateBefore("Date castrated", "Date of birth"), dtpCastration, lblWeanedDate);
        }
        #endregion
        #region Miscellaneous Events
        /// <summary>
        /// Routes KeyUp from the date, weight and temperature editors to the base NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) { NavigateControl(sender, e); }
        #endregion
        #region InitializeComponent
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is only disposed when it was created and disposing is true.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesDouble();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpCastration = new ValraLin.Controls.Editors.DateEditor();
            this.lblWeanedDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCastration)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Notes";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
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
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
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
            this.pnlNotes.Title1 = "Castration notes";
            this.pnlNotes.Title2 = "Animal notes";
            this.pnlNotes.TopVisible = false;
            // 
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(128, 32);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 2;
            this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel41
            // 
            this.ultraLabel41.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel41.StyleSetName = "OptionalLabel";
            this.ultraLabel41.TabIndex = 651;
            this.ultraLabel41.Text = "Weight:";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.numTemperature);
            this.panel8.Controls.Add(this.ultraLabel1);
            this.panel8.Controls.Add(this.numWeight);
            this.panel8.Controls.Add(this.ultraLabel41);
            this.panel8.Controls.Add(this.dtpCastration);
            this.panel8.Controls.Add(this.lblWeanedDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(362, 88);
            this.panel8.TabIndex = 647;
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(128, 56);
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 3;
            this.numTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 655;
            this.ultraLabel1.Text = "Temperature:";
            // 
            // dtpCastration
            // 
            this.dtpCastration.AutoSize = false;
            this.dtpCastration.DateButtons.Add(dateButton1);
            this.dtpCastration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpCastration.Location = new System.Drawing.Point(128, 8);
            this.dtpCastration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpCastration.Name = "dtpCastration";
            this.dtpCastration.NonAutoSizeHeight = 23;
            this.dtpCastration.Size = new System.Drawing.Size(200, 23);
            this.dtpCastration.TabIndex = 1;
            this.dtpCastration.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpCastration.Validating += new System.ComponentModel.CancelEventHandler(this.dtpCastration_Validating);
            // 
            // lblWeanedDate
            // 
            this.lblWeanedDate.Location = new System.Drawing.Point(0, 8);
            this.lblWeanedDate.Name = "lblWeanedDate";
            this.lblWeanedDate.Size = new System.Drawing.Size(120, 23);
            this.lblWeanedDate.StyleSetName = "MandatoryLabel";
            this.lblWeanedDate.TabIndex = 587;
            this.lblWeanedDate.Text = "Date Castrated:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 650;
            this.hdrPedigree.Title = "Castration details";
            this.hdrPedigree.TopLine = false;
            // 
            // frmEditCastration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditCastration";
            this.Text = "View/Edit Castration";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpCastration)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion InitializeComponent

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpCastration;
        /// <summary>
        /// This label shows "Date Castrated:" and is passed to AddError with the date editor when
        /// the date check fails.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblWeanedDate;
        private DialogSectionHeader hdrPedigree;
        /// <summary>
        /// Notes1 holds the castration's own notes and Notes2 the animal notes, matching the titles
        /// set in InitializeComponent.
        /// </summary>
        private NotesDouble pnlNotes;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
    #endregion Edit Dialog

}
