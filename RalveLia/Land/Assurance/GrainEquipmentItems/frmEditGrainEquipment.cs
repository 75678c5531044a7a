/*
 * Edits one grain handling equipment record in a dialog. The constructor copies the record's type,
 * make, cleaning and maintenance dates, cleaner and notes into the controls. Save copies them back
 * onto the same object and calls Update. The only check added here is that Type is filled in. That
 * rule runs when the type drop-down raises Validating and again from the Validation override.
 */
namespace RalveLia.Land.Assurance.GrainEquipmentItems
{
    using RalveLia.Data.Land.Assurance;
    using ValraLin.Controls;
    using ValraLin.Data;
    using ValraLin.Forms;
    using ValraLin.Validation;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class frmEditGrainEquipment : EditForm
    {
        public frmEditGrainEquipment(RalveLia.Data.Land.Assurance.GrainEquipment equipment)
        {
            // The controls are created in InitializeComponent, so it must run before any of them
            // is filled from the record.
            this.InitializeComponent();
            this.Equipment = equipment;
            base.SetHeader("View/Edit Grain Handling Equipment");
            this.ddType.Text = this.Equipment.EquipmentType;
            this.ddMake.Text = this.Equipment.EquipmentMake;
            this.dtpClean.Value = this.Equipment.DateCleaned;
            this.dtpMaintenance.Value = this.Equipment.DateMaintained;
            this.ddClean.ContactId = this.Equipment.CleanedBy;
            this.txtNotes.Text = this.Equipment.Notes;
            this.ActiveControl = this.ddType;
        }

        private void ddType_Validating(object sender, CancelEventArgs e)
        {
            this.Type_Validation();
        }

        /// <summary>
        /// Save writes into this same instance, so whoever passed it in sees the edited values
        /// after Update.
        /// </summary>
        public GrainEquipment Equipment { get; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo info = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditGrainEquipment));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo info2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlComplaint = new System.Windows.Forms.Panel();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblCalibration = new Infragistics.Win.Misc.UltraLabel();
            this.ddMake = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddClean = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ddType = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.dtpMaintenance = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpClean = new ValraLin.Controls.Editors.DateEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblType = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlComplaint.SuspendLayout();
            this.txtNotes.BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            this.ddMake.BeginInit();
            this.ddType.BeginInit();
            this.dtpMaintenance.BeginInit();
            this.dtpClean.BeginInit();
            this.SuspendLayout();
            this.pnlComplaint.Controls.Add(this.txtNotes);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader1);
            this.pnlComplaint.Controls.Add(this.panel8);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader13);
            this.pnlComplaint.Location = new System.Drawing.Point(-1, 0x2f);
            this.pnlComplaint.Name = "pnlComplaint";
            this.pnlComplaint.Size = new System.Drawing.Size(0x170, 0x1a0);
            this.pnlComplaint.TabIndex = 8;
            this.pnlComplaint.Tag = "1";
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.AcceptsTab = true;
            this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes.Location = new System.Drawing.Point(0, 0xb8);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(0x170, 0xe8);
            this.txtNotes.StyleSetName = "Borderless";
            this.txtNotes.TabIndex = 2;
            this.dialogSectionHeader1.Dock = DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 160);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(0x170, 0x18);
            this.dialogSectionHeader1.TabIndex = 0x28c;
            this.dialogSectionHeader1.Title = "Action/Notes";
            this.panel8.ClientArea.Controls.Add(this.lblCalibration);
            this.panel8.ClientArea.Controls.Add(this.ddMake);
            this.panel8.ClientArea.Controls.Add(this.ddClean);
            this.panel8.ClientArea.Controls.Add(this.ddType);
            this.panel8.ClientArea.Controls.Add(this.dtpMaintenance);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel8.ClientArea.Controls.Add(this.dtpClean);
            this.panel8.ClientArea.Controls.Add(this.lblDate);
            this.panel8.ClientArea.Controls.Add(this.lblDescription);
            this.panel8.ClientArea.Controls.Add(this.lblType);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0x18);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(0x170, 0x88);
            this.panel8.TabIndex = 1;
            this.lblCalibration.Location = new System.Drawing.Point(0x10, 0x68);
            this.lblCalibration.Name = "lblCalibration";
            this.lblCalibration.Size = new System.Drawing.Size(100, 0x17);
            this.lblCalibration.StyleSetName = "OptionalLabel";
            this.lblCalibration.TabIndex = 0x25b;
            this.lblCalibration.Text = "Cleaned By:";
            info.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ToolTipController.SetUltraToolTip(this.lblCalibration, info);
            this.ddMake.AutoSize = false;
            this.ddMake.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddMake.Key = "RalveLia.Land.Assurance.ApplicationEquipment.Make";
            this.ddMake.Location = new System.Drawing.Point(0x80, 0x20);
            this.ddMake.MaxLength = 50;
            this.ddMake.Name = "ddMake";
            this.ddMake.Size = new System.Drawing.Size(200, 0x17);
            this.ddMake.TabIndex = 2;
            this.ddMake.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddClean.Location = new System.Drawing.Point(0x80, 0x68);
            this.ddClean.Name = "ddClean";
            this.ddClean.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employees;
            this.ddClean.Size = new System.Drawing.Size(0xe8, 0x17);
            this.ddClean.TabIndex = 5;
            this.ddClean.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddType.AutoSize = false;
            this.ddType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddType.Key = "RalveLia.Land.Assurance.ApplicationEquipment.Type";
            this.ddType.Location = new System.Drawing.Point(0x80, 8);
            this.ddType.MaxLength = 50;
            this.ddType.Name = "ddType";
            this.ddType.Size = new System.Drawing.Size(200, 0x17);
            this.ddType.TabIndex = 1;
            this.ddType.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddType.Validating += new CancelEventHandler(this.ddType_Validating);
            this.dtpMaintenance.AutoSize = false;
            this.dtpMaintenance.DateButtons.Add(dateButton1);
            this.dtpMaintenance.Location = new System.Drawing.Point(0x80, 80);
            this.dtpMaintenance.Name = "dtpMaintenance";
            this.dtpMaintenance.NonAutoSizeHeight = 0x15;
            this.dtpMaintenance.NullDateLabel = "";
            this.dtpMaintenance.Size = new System.Drawing.Size(200, 0x17);
            this.dtpMaintenance.TabIndex = 4;
            this.dtpMaintenance.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ultraLabel3.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(0x74, 0x17);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 0x257;
            this.ultraLabel3.Text = "Date Maintained:";
            this.dtpClean.AutoSize = false;
            this.dtpClean.DateButtons.Add(dateButton2);
            this.dtpClean.Location = new System.Drawing.Point(0x80, 0x38);
            this.dtpClean.Name = "dtpClean";
            this.dtpClean.NonAutoSizeHeight = 0x15;
            this.dtpClean.NullDateLabel = "";
            this.dtpClean.Size = new System.Drawing.Size(200, 0x17);
            this.dtpClean.TabIndex = 3;
            this.dtpClean.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.lblDate.Location = new System.Drawing.Point(0, 0x38);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(0x74, 0x17);
            this.lblDate.StyleSetName = "OptionalLabel";
            this.lblDate.TabIndex = 0x257;
            this.lblDate.Text = "Date Cleaned:";
            this.lblDescription.Location = new System.Drawing.Point(0x10, 0x20);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(100, 0x17);
            this.lblDescription.StyleSetName = "OptionalLabel";
            this.lblDescription.TabIndex = 0x255;
            this.lblDescription.Text = "Make:";
            info2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            ToolTipController.SetUltraToolTip(this.lblDescription, info2);
            this.lblType.Location = new System.Drawing.Point(0x10, 8);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(100, 0x17);
            this.lblType.StyleSetName = "MandatoryLabel";
            this.lblType.TabIndex = 0x253;
            this.lblType.Text = "Type:";
            this.dialogSectionHeader13.Dock = DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(0x170, 0x18);
            this.dialogSectionHeader13.TabIndex = 0x28d;
            this.dialogSectionHeader13.Title = "Equipment";
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(0x16e, 0x1fe);
            this.Controls.Add(this.pnlComplaint);
            this.Name = "frmEditGrainEquipment";
            this.Text = "View/Edit Grain Handling Equipment";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlComplaint, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlComplaint.ResumeLayout(false);
            this.pnlComplaint.PerformLayout();
            this.txtNotes.EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ddMake.EndInit();
            this.ddType.EndInit();
            this.dtpMaintenance.EndInit();
            this.dtpClean.EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// KeyUp from every editor is routed here and handed to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        protected override bool Validation()
        {
            // Clears errors from earlier checks before the type rule runs again.
            this.ClearAllErrors();
            this.Type_Validation();
            return base.CheckAllValidation();
        }

        protected override void Save()
        {
            this.Status = "Updating Record";
            this.Equipment.EquipmentType = this.ddType.Text;
            this.Equipment.EquipmentMake = this.ddMake.Text;
            // An empty date editor is stored as Constants.BLANK_DATE rather than whatever its
            // Value holds.
            this.Equipment.DateCleaned = this.dtpClean.Empty ? Constants.BLANK_DATE : this.dtpClean.Value;
            this.Equipment.DateMaintained = this.dtpMaintenance.Empty ? Constants.BLANK_DATE : this.dtpMaintenance.Value;
            this.Equipment.CleanedBy = this.ddClean.ContactId;
            this.Equipment.Notes = this.txtNotes.Text;
            this.Equipment.Update();
        }

        private void Type_Validation()
        {
            // Clearing first under the same -1 key used by AddError removes a stale message once a
            // type has been entered.
            this.ClearError(-1, this.ddType);
            if (this.ddType.Empty())
            {
                base.AddError(-1, ValidationMessage.MissingEnter("Type of equipment", 0), this.ddType, this.lblType);
            }
        }

        private Infragistics.Win.Misc.UltraLabel lblCalibration;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddClean;
        private ValraLin.Controls.Editors.DateEditor dtpClean;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddMake;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddType;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraLabel lblType;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private System.Windows.Forms.Panel pnlComplaint;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private ValraLin.Controls.Editors.DateEditor dtpMaintenance;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.ComponentModel.IContainer components;
    }
}
