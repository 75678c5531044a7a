/*
 * An edit dialog for a single rodent control record. The constructor copies the record's date
 * checked, bait type, checked-by, station and observations into the editors. Save writes the
 * editor values back onto that same object and calls its Update. Validation requires only a bait
 * type, and the same check also runs when the type drop-down raises Validating.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ValraLin.Data;
using ValraLin.Validation;
using ValraLin.Forms;
using RalveLia.Data.Land.Assurance;

namespace RalveLia.Land.Assurance.RodentControlItems {

    public class frmEditRodentControl : EditForm {

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlComplaint;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocations;
        private Infragistics.Win.Misc.UltraLabel lblType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpChecked;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddType;
        private Infragistics.Win.Misc.UltraLabel lblCalibration;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservations;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddCheckedBy;

        public frmEditRodentControl(RodentControl rodentControl) {
           
            InitializeComponent();
            
            // Assigned before the reads below, which all go through this property.
            RodentControl = rodentControl;

            SetHeader("View/Edit Rodent Control");

            dtpChecked.Value = RodentControl.DateChecked;
            ddType.Text = RodentControl.BaitType;
            ddCheckedBy.Text = RodentControl.CheckedBy;
            txtLocations.Text = RodentControl.Station;
            txtObservations.Text = RodentControl.Observations;
        
            // Focus starts on the date editor, which is first in tab order.
            ActiveControl = dtpChecked;
        }

        public RodentControl RodentControl { get; }

        protected override bool Validation()
        {
            // Clearing first stops errors left from an earlier attempt from failing a form that is
            // now valid.
            ClearAllErrors();

            Type_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Updating Record";

            RodentControl.DateChecked = dtpChecked.Value;
            RodentControl.BaitType = ddType.Text;
            RodentControl.CheckedBy = ddCheckedBy.Text;
            RodentControl.Station = txtLocations.Text;
            RodentControl.Observations = txtObservations.Text;

            // The edited values reach storage only through the record's own Update.
            RodentControl.Update();
        }

        private void ddType_Validating(object sender,System.ComponentModel.CancelEventArgs e)
        {
            Type_Validation();
        }

        private void Type_Validation() {
            // Clearing under key -1 before the check stops repeated runs, from Validating or
            // Validation, from leaving a stale error once a type is entered.
            ClearError(-1,ddType);
            if (ddType.Empty())
            {
                AddError(-1,ValidationMessage.MissingEnter("Type"),ddType,lblType);
            }
        }

        /// <summary>
        /// A shared KeyUp handler for the date, type and checked-by editors, which passes each key
        /// to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender,System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the type drop-down hooks Validating, and the date editor sets AllowNull to false.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditRodentControl));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlComplaint = new System.Windows.Forms.Panel();
            this.txtObservations = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.txtLocations = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddCheckedBy = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblCalibration = new Infragistics.Win.Misc.UltraLabel();
            this.ddType = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.dtpChecked = new ValraLin.Controls.Editors.DateEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblType = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlComplaint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocations)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCheckedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpChecked)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlComplaint
            // 
            this.pnlComplaint.Controls.Add(this.txtObservations);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader2);
            this.pnlComplaint.Controls.Add(this.txtLocations);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader1);
            this.pnlComplaint.Controls.Add(this.panel8);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader13);
            this.pnlComplaint.Location = new System.Drawing.Point(-1, 47);
            this.pnlComplaint.Name = "pnlComplaint";
            this.pnlComplaint.Size = new System.Drawing.Size(368, 416);
            this.pnlComplaint.TabIndex = 8;
            this.pnlComplaint.Tag = "1";
            // 
            // txtObservations
            // 
            this.txtObservations.AcceptsReturn = true;
            this.txtObservations.AcceptsTab = true;
            this.txtObservations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObservations.Location = new System.Drawing.Point(0, 288);
            this.txtObservations.MaxLength = 255;
            this.txtObservations.Multiline = true;
            this.txtObservations.Name = "txtObservations";
            this.txtObservations.Size = new System.Drawing.Size(368, 128);
            this.txtObservations.StyleSetName = "Borderless";
            this.txtObservations.TabIndex = 654;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 264);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 655;
            this.dialogSectionHeader2.Title = "Observations";
            // 
            // txtLocations
            // 
            this.txtLocations.AcceptsReturn = true;
            this.txtLocations.AcceptsTab = true;
            this.txtLocations.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtLocations.Location = new System.Drawing.Point(0, 136);
            this.txtLocations.MaxLength = 255;
            this.txtLocations.Multiline = true;
            this.txtLocations.Name = "txtLocations";
            this.txtLocations.Size = new System.Drawing.Size(368, 128);
            this.txtLocations.StyleSetName = "Borderless";
            this.txtLocations.TabIndex = 2;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 652;
            this.dialogSectionHeader1.Title = "Locations";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.ddCheckedBy);
            this.panel8.ClientArea.Controls.Add(this.lblCalibration);
            this.panel8.ClientArea.Controls.Add(this.ddType);
            this.panel8.ClientArea.Controls.Add(this.dtpChecked);
            this.panel8.ClientArea.Controls.Add(this.lblDate);
            this.panel8.ClientArea.Controls.Add(this.lblType);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 88);
            this.panel8.TabIndex = 1;
            // 
            // ddCheckedBy
            // 
            this.ddCheckedBy.AutoSize = false;
            this.ddCheckedBy.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddCheckedBy.Key = "RalveLia.Land.Assurance.RodentControl.CheckedBy";
            this.ddCheckedBy.Location = new System.Drawing.Point(128, 56);
            this.ddCheckedBy.MaxLength = 50;
            this.ddCheckedBy.Name = "ddCheckedBy";
            this.ddCheckedBy.Size = new System.Drawing.Size(200, 23);
            this.ddCheckedBy.TabIndex = 3;
            this.ddCheckedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblCalibration
            // 
            this.lblCalibration.Location = new System.Drawing.Point(16, 56);
            this.lblCalibration.Name = "lblCalibration";
            this.lblCalibration.Size = new System.Drawing.Size(100, 23);
            this.lblCalibration.StyleSetName = "OptionalLabel";
            this.lblCalibration.TabIndex = 603;
            this.lblCalibration.Text = "Checked By:";
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ToolTipController.SetUltraToolTip(this.lblCalibration, ultraToolTipInfo1);
            // 
            // ddType
            // 
            this.ddType.AutoSize = false;
            this.ddType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddType.Key = "RalveLia.Land.Assurance.RodentControl.BaitType";
            this.ddType.Location = new System.Drawing.Point(128, 32);
            this.ddType.MaxLength = 50;
            this.ddType.Name = "ddType";
            this.ddType.Size = new System.Drawing.Size(200, 23);
            this.ddType.TabIndex = 2;
            this.ddType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddType.Validating += new System.ComponentModel.CancelEventHandler(this.ddType_Validating);
            // 
            // dtpChecked
            // 
            this.dtpChecked.AllowNull = false;
            this.dtpChecked.AutoSize = false;
            this.dtpChecked.DateButtons.Add(dateButton1);
            this.dtpChecked.Location = new System.Drawing.Point(128, 8);
            this.dtpChecked.Name = "dtpChecked";
            this.dtpChecked.NonAutoSizeHeight = 21;
            this.dtpChecked.NullDateLabel = "";
            this.dtpChecked.Size = new System.Drawing.Size(200, 23);
            this.dtpChecked.TabIndex = 1;
            this.dtpChecked.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(0, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(116, 23);
            this.lblDate.StyleSetName = "MandatoryLabel";
            this.lblDate.TabIndex = 599;
            this.lblDate.Text = "Date Checked:";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(16, 32);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(100, 23);
            this.lblType.StyleSetName = "MandatoryLabel";
            this.lblType.TabIndex = 595;
            this.lblType.Text = "Type:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader13.TabIndex = 653;
            this.dialogSectionHeader13.Title = "Equipment";
            // 
            // frmEditRodentControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.pnlComplaint);
            this.Name = "frmEditRodentControl";
            this.Text = "View/Edit Rodent Control";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlComplaint, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlComplaint.ResumeLayout(false);
            this.pnlComplaint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocations)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCheckedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpChecked)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
