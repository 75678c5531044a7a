/*
 * Shows one ApplicationEquipment record's type, make, registration number, and its calibration and
 * maintenance details in editors, checks them, and writes them back. The constructor copies the
 * record's fields into the controls. Validation clears every error, runs three checks and returns
 * the base CheckAllValidation result. Save copies the control values back into the same record and
 * calls Update. Each check is also wired to its control's Validating event, so an error can appear
 * when focus leaves the field, not only through Validation.
 */
namespace RalveLia.Land.Assurance.ApplicationEquipmentItems
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinSchedule.CalendarCombo;
    using Infragistics.Win.UltraWinToolTip;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RalveLia.Contacts.PersonItems;
    using RalveLia.Data.Land.Assurance;
    using ValraLin.Controls;
    using ValraLin.Controls.DropDowns;
    using ValraLin.Controls.Editors;
    using ValraLin.Data;
    using ValraLin.Forms;
    using ValraLin.Validation;
    
    
    public class frmEditApplicationEquipment : EditForm
    {
        
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlComplaint;

        private Infragistics.Win.Misc.UltraLabel lblDescription;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCalibration;

        private Infragistics.Win.Misc.UltraLabel lblType;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;

        private Infragistics.Win.Misc.UltraPanel panel8;

        private ValraLin.Controls.Editors.DateEditor dtpCalibration;

        private Infragistics.Win.Misc.UltraLabel lblDate;

        private ValraLin.Controls.DropDowns.MemoryDropDown ddType;

        private Infragistics.Win.Misc.UltraLabel lblCalibration;

        private ValraLin.Controls.DropDowns.MemoryDropDown ddMake;

        private RalveLia.Contacts.PersonItems.PersonDropDown ddCalibration;

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMaintenance;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;

        private Infragistics.Win.Misc.UltraPanel ultraPanel2;

        private Infragistics.Win.Misc.UltraLabel lblMaintenance;

        private RalveLia.Contacts.PersonItems.PersonDropDown ddMaintenance;

        private ValraLin.Controls.Editors.DateEditor dtpMaintenance;

        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;

        private ValraLin.Controls.DropDowns.MemoryDropDown ddRegistrationNumber;

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        /// <summary>
        /// The equipment passed in is edited in place: Save writes into this same Equipment object
        /// rather than building a new one.
        /// </summary>
        public frmEditApplicationEquipment(ApplicationEquipment equipment)
        {
            // InitializeComponent must run before the lines below, because they write into the
            // controls it creates.
            this.InitializeComponent();
            this.Equipment = equipment;
            this.SetHeader("View/Edit Application Equipment");
            this.ddType.Text = this.Equipment.EquipmentType;
            this.ddMake.Text = this.Equipment.EquipmentMake;
            this.ddRegistrationNumber.Text = this.Equipment.RegistrationNumber;
            this.dtpCalibration.Value = this.Equipment.DateCalibrated;
            this.ddCalibration.ContactId = this.Equipment.CalibratedBy;
            this.txtCalibration.Text = this.Equipment.CalibratedComments;
            this.dtpMaintenance.Value = this.Equipment.DateMaintained;
            this.ddMaintenance.ContactId = this.Equipment.MaintainedBy;
            this.txtMaintenance.Text = this.Equipment.MaintainedComments;
            // Focus starts on Type, the only field marked with the MandatoryLabel style.
            this.ActiveControl = this.ddType;
        }
        
        public ApplicationEquipment Equipment { get; }
        
        protected override bool Validation()
        {
            // Clearing first means errors left from an earlier attempt do not stay on the form
            // when the three checks below now pass.
            this.ClearAllErrors();
            this.Type_Validation();
            this.Calibration_Validation();
            this.Maintenance_Validation();
            // The base class sees the errors the checks above just added, so its result reflects
            // them.
            return base.CheckAllValidation();
        }
        
        protected override void Save()
        {
            this.Status = "Updating Record";
            this.Equipment.EquipmentType = this.ddType.Text;
            this.Equipment.EquipmentMake = this.ddMake.Text;
            this.Equipment.RegistrationNumber = this.ddRegistrationNumber.Text;
            // An empty date editor is stored as Constants.BLANK_DATE instead of whatever its Value
            // holds.
            this.Equipment.DateCalibrated = this.dtpCalibration.Empty ? Constants.BLANK_DATE : this.dtpCalibration.Value;
            this.Equipment.CalibratedBy = this.ddCalibration.ContactId;
            this.Equipment.CalibratedComments = this.txtCalibration.Text;
            this.Equipment.DateMaintained = this.dtpMaintenance.Empty ? Constants.BLANK_DATE : this.dtpMaintenance.Value;
            this.Equipment.MaintainedBy = this.ddMaintenance.ContactId;
            this.Equipment.MaintainedComments = this.txtMaintenance.Text;
            // Update runs only after all nine fields have been copied from the controls.
            this.Equipment.Update();
        }
        
        /// <summary>
        /// The check is also run on Validating, so the error shows as soon as focus leaves the
        /// dropdown.
        /// </summary>
        private void ddType_Validating(object sender, CancelEventArgs e)
        {
            this.Type_Validation();
        }
        
        private void ddCalibration_Validating(object sender, CancelEventArgs e)
        {
            this.Calibration_Validation();
        }
        
        private void ddMaintenance_Validating(object sender, CancelEventArgs e)
        {
            this.Maintenance_Validation();
        }
        
        private void Type_Validation()
        {
            // Only this control's error is cleared, so running the check again from Validating and
            // from Validation does not stack duplicate errors.
            this.ClearError(-1, this.ddType);
            if (this.ddType.Empty())
            {
                this.AddError(-1, ValidationMessage.MissingEnter("Type of equipment", 0), this.ddType, this.lblType);
            }
        }
        
        private void Calibration_Validation()
        {
            this.ClearError(-1, this.ddCalibration);
            // A person is required only when a date was entered. With a date and no person, an
            // error is added. With no date, there is no error whatever the person field holds.
            if ((this.dtpCalibration.Empty == false) 
                        && this.ddCalibration.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Person who carried out the calibration", 0), this.ddCalibration, this.lblCalibration);
            }
        }
        
        private void Maintenance_Validation()
        {
            this.ClearError(-1, this.ddMaintenance);
            // Same date-then-person rule as the calibration check, applied to the maintenance
            // section.
            if ((this.dtpMaintenance.Empty == false) 
                        && this.ddMaintenance.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Person who carried out the maintenance", 0), this.ddMaintenance, this.lblMaintenance);
            }
        }
        
        /// <summary>
        /// One KeyUp handler serves every input control and passes the key to the base
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
        
        protected override void Dispose(bool disposing)
        {
            // The designer components are freed only on explicit disposal, but the base Dispose is
            // called in both cases.
            if ((disposing 
                        && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Sections dock Top inside pnlComplaint, and controls added later dock above earlier ones.
        /// So the Equipment header, added last, sits at the top, and txtMaintenance (Fill) takes
        /// the space left at the bottom. Type and Make accept 50 characters and Reg No accepts 20.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditApplicationEquipment));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlComplaint = new System.Windows.Forms.Panel();
            this.txtMaintenance = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblMaintenance = new Infragistics.Win.Misc.UltraLabel();
            this.ddMaintenance = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dtpMaintenance = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.txtCalibration = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblCalibration = new Infragistics.Win.Misc.UltraLabel();
            this.ddCalibration = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dtpCalibration = new ValraLin.Controls.Editors.DateEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddMake = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddType = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblType = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.ddRegistrationNumber = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlComplaint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaintenance)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMaintenance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalibration)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCalibration)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddMake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRegistrationNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 503);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlComplaint
            // 
            this.pnlComplaint.Controls.Add(this.txtMaintenance);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader3);
            this.pnlComplaint.Controls.Add(this.ultraPanel2);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader4);
            this.pnlComplaint.Controls.Add(this.txtCalibration);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader1);
            this.pnlComplaint.Controls.Add(this.ultraPanel1);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader2);
            this.pnlComplaint.Controls.Add(this.panel8);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader13);
            this.pnlComplaint.Location = new System.Drawing.Point(0, 47);
            this.pnlComplaint.Name = "pnlComplaint";
            this.pnlComplaint.Size = new System.Drawing.Size(368, 457);
            this.pnlComplaint.TabIndex = 8;
            this.pnlComplaint.Tag = "1";
            // 
            // txtMaintenance
            // 
            this.txtMaintenance.AcceptsReturn = true;
            this.txtMaintenance.AcceptsTab = true;
            this.txtMaintenance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMaintenance.Location = new System.Drawing.Point(0, 392);
            this.txtMaintenance.Multiline = true;
            this.txtMaintenance.Name = "txtMaintenance";
            this.txtMaintenance.Size = new System.Drawing.Size(368, 65);
            this.txtMaintenance.StyleSetName = "Borderless";
            this.txtMaintenance.TabIndex = 5;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 368);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 657;
            this.dialogSectionHeader3.Title = "Maintenance Actions && Notes";
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblMaintenance);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddMaintenance);
            this.ultraPanel2.ClientArea.Controls.Add(this.dtpMaintenance);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 304);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel2.TabIndex = 4;
            // 
            // lblMaintenance
            // 
            this.lblMaintenance.Location = new System.Drawing.Point(16, 32);
            this.lblMaintenance.Name = "lblMaintenance";
            this.lblMaintenance.Size = new System.Drawing.Size(100, 23);
            this.lblMaintenance.StyleSetName = "OptionalLabel";
            this.lblMaintenance.TabIndex = 603;
            this.lblMaintenance.Text = "Checked By:";
            ultraToolTipInfo10.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo10.ToolTipTextFormatted");
            ToolTipController.SetUltraToolTip(this.lblMaintenance, ultraToolTipInfo10);
            // 
            // ddMaintenance
            // 
            this.ddMaintenance.Location = new System.Drawing.Point(128, 32);
            this.ddMaintenance.Name = "ddMaintenance";
            this.ddMaintenance.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Customer | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff;
            this.ddMaintenance.Size = new System.Drawing.Size(232, 23);
            this.ddMaintenance.TabIndex = 2;
            this.ddMaintenance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMaintenance.Validating += new CancelEventHandler(this.ddMaintenance_Validating);
            // 
            // dtpMaintenance
            // 
            this.dtpMaintenance.AutoSize = false;
            this.dtpMaintenance.DateButtons.Add(dateButton1);
            this.dtpMaintenance.Location = new System.Drawing.Point(128, 8);
            this.dtpMaintenance.Name = "dtpMaintenance";
            this.dtpMaintenance.NonAutoSizeHeight = 21;
            this.dtpMaintenance.NullDateLabel = "";
            this.dtpMaintenance.Size = new System.Drawing.Size(200, 23);
            this.dtpMaintenance.TabIndex = 1;
            this.dtpMaintenance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(116, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 599;
            this.ultraLabel3.Text = "Date Performed:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 280);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 659;
            this.dialogSectionHeader4.Title = "Maintenance";
            // 
            // txtCalibration
            // 
            this.txtCalibration.AcceptsReturn = true;
            this.txtCalibration.AcceptsTab = true;
            this.txtCalibration.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCalibration.Location = new System.Drawing.Point(0, 224);
            this.txtCalibration.Multiline = true;
            this.txtCalibration.Name = "txtCalibration";
            this.txtCalibration.Size = new System.Drawing.Size(368, 56);
            this.txtCalibration.StyleSetName = "Borderless";
            this.txtCalibration.TabIndex = 3;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 200);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 652;
            this.dialogSectionHeader1.Title = "Calibration Actions && Notes";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCalibration);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddCalibration);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpCalibration);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDate);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel1.TabIndex = 2;
            // 
            // lblCalibration
            // 
            this.lblCalibration.Location = new System.Drawing.Point(16, 32);
            this.lblCalibration.Name = "lblCalibration";
            this.lblCalibration.Size = new System.Drawing.Size(100, 23);
            this.lblCalibration.StyleSetName = "OptionalLabel";
            this.lblCalibration.TabIndex = 603;
            this.lblCalibration.Text = "Checked By:";
            ultraToolTipInfo11.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo11.ToolTipTextFormatted");
            ToolTipController.SetUltraToolTip(this.lblCalibration, ultraToolTipInfo11);
            // 
            // ddCalibration
            // 
            this.ddCalibration.Location = new System.Drawing.Point(128, 32);
            this.ddCalibration.Name = "ddCalibration";
            this.ddCalibration.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Customer | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff;
            this.ddCalibration.Size = new System.Drawing.Size(232, 23);
            this.ddCalibration.TabIndex = 4;
            this.ddCalibration.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCalibration.Validating += new CancelEventHandler(this.ddCalibration_Validating);
            // 
            // dtpCalibration
            // 
            this.dtpCalibration.AutoSize = false;
            this.dtpCalibration.DateButtons.Add(dateButton2);
            this.dtpCalibration.Location = new System.Drawing.Point(128, 8);
            this.dtpCalibration.Name = "dtpCalibration";
            this.dtpCalibration.NonAutoSizeHeight = 21;
            this.dtpCalibration.NullDateLabel = "";
            this.dtpCalibration.Size = new System.Drawing.Size(200, 23);
            this.dtpCalibration.TabIndex = 3;
            this.dtpCalibration.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(0, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(116, 23);
            this.lblDate.StyleSetName = "OptionalLabel";
            this.lblDate.TabIndex = 599;
            this.lblDate.Text = "Date Performed:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 655;
            this.dialogSectionHeader2.Title = "Calibration";
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.ddRegistrationNumber);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.ddMake);
            this.panel8.ClientArea.Controls.Add(this.ddType);
            this.panel8.ClientArea.Controls.Add(this.lblDescription);
            this.panel8.ClientArea.Controls.Add(this.lblType);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 88);
            this.panel8.TabIndex = 1;
            // 
            // ddMake
            // 
            this.ddMake.AutoSize = false;
            this.ddMake.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddMake.Key = "RalveLia.Land.Assurance.ApplicationEquipment.Make";
            this.ddMake.Location = new System.Drawing.Point(128, 32);
            this.ddMake.MaxLength = 50;
            this.ddMake.Name = "ddMake";
            this.ddMake.Size = new System.Drawing.Size(200, 23);
            this.ddMake.TabIndex = 2;
            this.ddMake.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddType
            // 
            this.ddType.AutoSize = false;
            this.ddType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddType.Key = "RalveLia.Land.Assurance.ApplicationEquipment.Type";
            this.ddType.Location = new System.Drawing.Point(128, 8);
            this.ddType.MaxLength = 50;
            this.ddType.Name = "ddType";
            this.ddType.Size = new System.Drawing.Size(200, 23);
            this.ddType.TabIndex = 1;
            this.ddType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddType.Validating += new CancelEventHandler(this.ddType_Validating);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(16, 32);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(100, 23);
            this.lblDescription.StyleSetName = "OptionalLabel";
            this.lblDescription.TabIndex = 597;
            this.lblDescription.Text = "Make:";
            ultraToolTipInfo12.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo12.ToolTipTextFormatted");
            ToolTipController.SetUltraToolTip(this.lblDescription, ultraToolTipInfo12);
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(16, 8);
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
            // ddRegistrationNumber
            // 
            this.ddRegistrationNumber.AutoSize = false;
            this.ddRegistrationNumber.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddRegistrationNumber.Key = "RalveLia.Land.Assurance.ApplicationEquipment.RegistrationNumber";
            this.ddRegistrationNumber.Location = new System.Drawing.Point(128, 56);
            this.ddRegistrationNumber.MaxLength = 20;
            this.ddRegistrationNumber.Name = "ddRegistrationNumber";
            this.ddRegistrationNumber.Size = new System.Drawing.Size(200, 23);
            this.ddRegistrationNumber.TabIndex = 3;
            this.ddRegistrationNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 599;
            this.ultraLabel1.Text = "Reg No:";
            // 
            // frmEditApplicationEquipment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 551);
            this.Controls.Add(this.pnlComplaint);
            this.Name = "frmEditApplicationEquipment";
            this.Text = "View/Edit Application Equipment";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlComplaint, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlComplaint.ResumeLayout(false);
            this.pnlComplaint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaintenance)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpMaintenance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalibration)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpCalibration)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddMake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRegistrationNumber)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
