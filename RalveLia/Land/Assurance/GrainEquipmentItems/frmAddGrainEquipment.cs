/*
 * Shows a dialog for entering one grain handling equipment record: its type, make, cleaning and
 * maintenance dates, who cleaned it, and notes. Validation requires only a type. Save builds a new
 * GrainEquipment from the controls and writes it with Update. The new record then stays in the
 * Equipment property for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Contacts.PersonItems;
using ValraLin.Validation;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinSchedule;


namespace RalveLia.Land.Assurance.GrainEquipmentItems
{
	public class frmAddGrainEquipment : EditForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlComplaint;
		private Infragistics.Win.Misc.UltraLabel lblDescription;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
		private Infragistics.Win.Misc.UltraLabel lblType;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private ValraLin.Controls.Editors.DateEditor dtpClean;
		private Infragistics.Win.Misc.UltraLabel lblDate;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddType;
		private Infragistics.Win.Misc.UltraLabel lblCalibration;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddMake;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddClean;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
		private ValraLin.Controls.Editors.DateEditor dtpMaintenance;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		/// <summary>
		/// Constructor
		/// </summary>
		public frmAddGrainEquipment()
		{
			InitializeComponent();
			SetHeader("Add Grain Handling Equipment");

			// Both dates are optional and start cleared, because Save turns an empty editor into
			// Constants.BLANK_DATE.
			dtpClean.Clear();
			dtpMaintenance.Clear();
			ActiveControl = ddType;
		}

		/// <summary>
		/// Only Save sets this, so it stays null until a save has run.
		/// </summary>
		public RalveLia.Data.Land.Assurance.GrainEquipment Equipment { get; private set; }



		/// <summary>
		/// Form Level Validation
		/// </summary>
		/// <returns></returns>
		protected override bool Validation()
		{
			// Clear Existing Errors
			ClearAllErrors();


			// Type Validation
			Type_Validation();



			// Return Result
			return CheckAllValidation();
		}


		private void ddType_Validating(object sender, System.ComponentModel.CancelEventArgs e) { Type_Validation(); }
		/// <summary>
		/// Both the Validating event and form-level Validation call this. It clears the old error
		/// on ddType first, so a corrected entry drops the message instead of piling up duplicates.
		/// </summary>
		private void Type_Validation()
		{
			ClearError(-1, ddType);

			if (ddType.Empty())
			{
				AddError(-1, ValidationMessage.MissingEnter("Type of equipment"), ddType, lblType);
			}
		}

		/// <summary>
		/// Save
		/// </summary>
		protected override void Save()
		{
			Status = "Saving Record";
			

			// Create Object
			Equipment = new RalveLia.Data.Land.Assurance.GrainEquipment();

			// Data
			Equipment.EquipmentType = ddType.Text;
			Equipment.EquipmentMake = ddMake.Text;
			// An empty editor is saved as the blank-date constant instead of whatever Value holds.
			Equipment.DateCleaned = dtpClean.Empty ? Constants.BLANK_DATE : dtpClean.Value;
			Equipment.DateMaintained = dtpMaintenance.Empty ? Constants.BLANK_DATE : dtpMaintenance.Value;
			// This stores the chosen person's contact id. The picker only lists employees and
			// contractors.
			Equipment.CleanedBy = ddClean.ContactId;
			Equipment.Notes = txtNotes.Text;



			// Save Record to Database
			Equipment.Update();
		}


		/// <summary>
		/// The key-up handler shared by the input fields passes keystrokes to the base form's
		/// NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e) { NavigateControl(sender, e); }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddGrainEquipment));
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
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
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddMake)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpMaintenance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpClean)).BeginInit();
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
			this.txtNotes.Location = new System.Drawing.Point(0, 184);
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Size = new System.Drawing.Size(368, 232);
			this.txtNotes.StyleSetName = "Borderless";
			this.txtNotes.TabIndex = 2;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 160);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 652;
			this.dialogSectionHeader1.Title = "Action/Notes";
			// 
			// panel8
			// 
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
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 136);
			this.panel8.TabIndex = 1;
			// 
			// lblCalibration
			// 
			this.lblCalibration.Location = new System.Drawing.Point(16, 104);
			this.lblCalibration.Name = "lblCalibration";
			this.lblCalibration.Size = new System.Drawing.Size(100, 23);
			this.lblCalibration.StyleSetName = "OptionalLabel";
			this.lblCalibration.TabIndex = 603;
			this.lblCalibration.Text = "Cleaned By:";
			ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
			this.ToolTipController.SetUltraToolTip(this.lblCalibration, ultraToolTipInfo1);
			// 
			// ddMake
			// 
			this.ddMake.AutoSize = false;
			this.ddMake.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
			this.ddMake.Key = "RalveLia.Land.Assurance.ApplicationEquipment.Make";
			this.ddMake.Location = new System.Drawing.Point(128, 32);
			this.ddMake.MaxLength = 50;
			this.ddMake.Name = "ddMake";
			this.ddMake.Size = new System.Drawing.Size(200, 23);
			this.ddMake.TabIndex = 2;
			this.ddMake.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddClean
			// 
			this.ddClean.Location = new System.Drawing.Point(128, 104);
			this.ddClean.Name = "ddClean";
			this.ddClean.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employees | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractors)));
			this.ddClean.Size = new System.Drawing.Size(232, 23);
			this.ddClean.TabIndex = 5;
			this.ddClean.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddType
			// 
			this.ddType.AutoSize = false;
			this.ddType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
			this.ddType.Key = "RalveLia.Land.Assurance.ApplicationEquipment.Type";
			this.ddType.Location = new System.Drawing.Point(128, 8);
			this.ddType.MaxLength = 50;
			this.ddType.Name = "ddType";
			this.ddType.Size = new System.Drawing.Size(200, 23);
			this.ddType.TabIndex = 1;
			this.ddType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddType.Validating += new System.ComponentModel.CancelEventHandler(this.ddType_Validating);
			// 
			// dtpMaintenance
			// 
			this.dtpMaintenance.AutoSize = false;
			this.dtpMaintenance.DateButtons.Add(dateButton1);
			this.dtpMaintenance.Location = new System.Drawing.Point(128, 80);
			this.dtpMaintenance.Name = "dtpMaintenance";
			this.dtpMaintenance.NonAutoSizeHeight = 21;
			this.dtpMaintenance.NullDateLabel = "";
			this.dtpMaintenance.Size = new System.Drawing.Size(200, 23);
			this.dtpMaintenance.TabIndex = 4;
			this.dtpMaintenance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(0, 80);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(116, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 599;
			this.ultraLabel3.Text = "Date Maintained:";
			// 
			// dtpClean
			// 
			this.dtpClean.AutoSize = false;
			this.dtpClean.DateButtons.Add(dateButton2);
			this.dtpClean.Location = new System.Drawing.Point(128, 56);
			this.dtpClean.Name = "dtpClean";
			this.dtpClean.NonAutoSizeHeight = 21;
			this.dtpClean.NullDateLabel = "";
			this.dtpClean.Size = new System.Drawing.Size(200, 23);
			this.dtpClean.TabIndex = 3;
			this.dtpClean.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(0, 56);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(116, 23);
			this.lblDate.StyleSetName = "OptionalLabel";
			this.lblDate.TabIndex = 599;
			this.lblDate.Text = "Date Cleaned:";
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
			// frmAddGrainEquipment
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 510);
			this.Controls.Add(this.pnlComplaint);
			this.Name = "frmAddGrainEquipment";
			this.Text = "Add Grain Handling Equipment";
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
			((System.ComponentModel.ISupportInitialize)(this.dtpMaintenance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpClean)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
