/*
 * Collects the details of one new moisture meter or temperature probe and saves them as a new
 * record. Validation clears earlier errors, rechecks the Type drop-down and then defers to the
 * base form's combined check. The Type check also runs when focus leaves that field. Save copies
 * each control's value into a fresh MoistureMeter, calls its Update and leaves it in the public
 * property for the caller.
 */
using System;
using System.Drawing;

using ValraLin.Validation;
using Infragistics.Win.Misc;
using ValraLin.Data.Application;

using RalveLia.Data.Land.Assurance;
using ValraLin.Data;

namespace RalveLia.Land.Assurance.MoistureMeterItems
{
	/// <summary>
	/// Only adds new records; nothing here loads an existing one.
	/// </summary>
	public class frmAddMoistureMeter : ValraLin.Forms.EditForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlComplaint;
		private Infragistics.Win.Misc.UltraLabel lblDescription;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
		private Infragistics.Win.Misc.UltraLabel lblType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpCalibrated;
        private UltraLabel lblDate;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddType;
        private Infragistics.Win.Misc.UltraLabel lblCalibration;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddMake;
        private Contacts.PersonItems.PersonDropDown ddCheckedBy;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;

		public frmAddMoistureMeter()
		{
			// The controls are created here, so setting the header and clearing the date below
			// must come after it.
			InitializeComponent();

			base.SetHeader("Add Moisture Meter/Temperature Probe");
			
			//new records only
			dtpCalibrated.Clear();

			// Focus starts on the one mandatory field.
			this.ActiveControl = this.ddType;
		}


		/// <summary>
		/// Only Save sets this, so it stays null until the record is saved.
		/// </summary>
		public RalveLia.Data.Land.Assurance.MoistureMeter MoistureMeter
		{
			get; private set;
		}

		#region Form validation / Data saving

		protected override bool Validation()
		{
			// Old errors are cleared first so none from an earlier attempt remain. Type is the
			// only field checked.
			this.ClearAllErrors();
			Type_Validation();

			return base.CheckAllValidation();
		}

		protected override void Save()
		{
			Status = "Saving Record...";

			// A new object is built on each call, so saving twice gives the property a second,
			// separate record rather than changing the first.
			MoistureMeter = new RalveLia.Data.Land.Assurance.MoistureMeter();

		    // Only Type is required, so Make may be saved as empty text.
		    MoistureMeter.EquipmentType = ddType.Text;
		    MoistureMeter.EquipmentMake = ddMake.Text;
            // An empty date editor is saved as the shared blank-date constant rather than its
            // value, so every record without a calibration date carries that constant.
            MoistureMeter.DateCalibrated= dtpCalibrated.Empty ? ValraLin.Data.Constants.BLANK_DATE : dtpCalibrated.Value;
		    // Stores the chosen person's contact id, and the designer limits this list to staff.
		    MoistureMeter.CheckedBy= ddCheckedBy.ContactId;
		    MoistureMeter.Notes=txtNotes.Text;

		    MoistureMeter.Update();
		}

		#endregion

		/// <summary>
		/// e.Cancel is never set, so focus may leave the field even while the error is shown.
		/// </summary>
		private void ddType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Type_Validation();
		}

		private void Type_Validation()
		{
			// This field's old error is cleared before rechecking, so choosing a type removes it.
			// This runs both on leaving the field and on save.
			base.ClearError(-1, this.ddType);

			if (this.ddType.Empty())
			{
				//--- Data Entry error ---
				base.AddError(-1, ValidationMessage.MissingEnter("Type of equipment"), this.ddType, this.lblType);
			}
		}
   
		/// <summary>
		/// Shared KeyUp handler for the Type, Make, date and Checked By editors, which passes each
		/// key to the base form's navigation.
		/// </summary>
		private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddMoistureMeter));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlComplaint = new System.Windows.Forms.Panel();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblCalibration = new Infragistics.Win.Misc.UltraLabel();
            this.ddMake = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddCheckedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ddType = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.dtpCalibrated = new ValraLin.Controls.Editors.DateEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblType = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlComplaint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddMake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCalibrated)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlComplaint
            // 
            this.pnlComplaint.Controls.Add(this.txtNotes);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader1);
            this.pnlComplaint.Controls.Add(this.panel8);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader13);
            this.pnlComplaint.Location = new System.Drawing.Point(-1, 47);
            this.pnlComplaint.Name = "pnlComplaint";
            this.pnlComplaint.Size = new System.Drawing.Size(368, 416);
            this.pnlComplaint.TabIndex = 8;
            this.pnlComplaint.Tag = "1";
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.AcceptsTab = true;
            this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes.Location = new System.Drawing.Point(0, 160);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(368, 256);
            this.txtNotes.StyleSetName = "Borderless";
            this.txtNotes.TabIndex = 2;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 652;
            this.dialogSectionHeader1.Title = "Action/Notes";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.lblCalibration);
            this.panel8.ClientArea.Controls.Add(this.ddMake);
            this.panel8.ClientArea.Controls.Add(this.ddCheckedBy);
            this.panel8.ClientArea.Controls.Add(this.ddType);
            this.panel8.ClientArea.Controls.Add(this.dtpCalibrated);
            this.panel8.ClientArea.Controls.Add(this.lblDate);
            this.panel8.ClientArea.Controls.Add(this.lblDescription);
            this.panel8.ClientArea.Controls.Add(this.lblType);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 112);
            this.panel8.TabIndex = 1;
            // 
            // lblCalibration
            // 
            this.lblCalibration.Location = new System.Drawing.Point(16, 80);
            this.lblCalibration.Name = "lblCalibration";
            this.lblCalibration.Size = new System.Drawing.Size(100, 23);
            this.lblCalibration.StyleSetName = "OptionalLabel";
            this.lblCalibration.TabIndex = 603;
            this.lblCalibration.Text = "Checked By:";
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            this.ToolTipController.SetUltraToolTip(this.lblCalibration, ultraToolTipInfo1);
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
            // ddCheckedBy
            // 
            this.ddCheckedBy.Location = new System.Drawing.Point(128, 80);
            this.ddCheckedBy.Name = "ddCheckedBy";
            this.ddCheckedBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff;
            this.ddCheckedBy.Size = new System.Drawing.Size(232, 23);
            this.ddCheckedBy.TabIndex = 5;
            this.ddCheckedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            this.ddType.Validating += new System.ComponentModel.CancelEventHandler(this.ddType_Validating);
            // 
            // dtpCalibrated
            // 
            this.dtpCalibrated.AutoSize = false;
            this.dtpCalibrated.DateButtons.Add(dateButton1);
            this.dtpCalibrated.Location = new System.Drawing.Point(128, 56);
            this.dtpCalibrated.Name = "dtpCalibrated";
            this.dtpCalibrated.NonAutoSizeHeight = 21;
            this.dtpCalibrated.NullDateLabel = "";
            this.dtpCalibrated.Size = new System.Drawing.Size(200, 23);
            this.dtpCalibrated.TabIndex = 3;
            this.dtpCalibrated.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(0, 56);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(116, 23);
            this.lblDate.StyleSetName = "OptionalLabel";
            this.lblDate.TabIndex = 599;
            this.lblDate.Text = "Date Calibrated:";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(16, 32);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(100, 23);
            this.lblDescription.StyleSetName = "OptionalLabel";
            this.lblDescription.TabIndex = 597;
            this.lblDescription.Text = "Make:";
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            this.ToolTipController.SetUltraToolTip(this.lblDescription, ultraToolTipInfo2);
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
            // frmAddMoistureMeter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.pnlComplaint);
            this.Name = "frmAddMoistureMeter";
            this.Text = "Add Moisture Meter/Temperature Probe";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlComplaint, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlComplaint.ResumeLayout(false);
            this.pnlComplaint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddMake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCalibrated)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
