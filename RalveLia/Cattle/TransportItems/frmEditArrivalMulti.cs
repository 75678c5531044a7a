/*
 * Lets the user edit several arrival Transport records together. The constructor compares each
 * record with the first one. Any field whose values differ has its checkbox cleared, and any field
 * where all records agree has that shared value loaded into its editor. Validation enforces the
 * movement date and the moved-to location only while their checkboxes are ticked. Save first
 * copies each ticked field onto every record in memory, then, on one opened connection, updates
 * every record, resyncs each record's animal and commits.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Validation;
using RalveLia.Data.Cattle;
using RalveLia.Data.Common;
using RalveLia.Data.Db.Farm;
using ValraLin.Forms;


namespace RalveLia.Cattle.TransportItems
{
	#region Class Definition

public class frmEditArrivalMulti : EditForm
{
	private System.ComponentModel.IContainer components;
	private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
	private System.Windows.Forms.Panel pnlDefaults;
	private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
	private Infragistics.Win.Misc.UltraLabel ultraLabel41;
	private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
	private System.Windows.Forms.Panel panel8;
	private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
	private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
	private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
	private ValraLin.Controls.Editors.DateEditor dtpMovement;
	private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
	private Infragistics.Win.Misc.UltraLabel lblHaulageCost;
	private Infragistics.Win.Misc.UltraLabel lblHaulierRegNo;
	private Infragistics.Win.Misc.UltraLabel lblMovementDate;
	private ValraLin.Controls.DialogSectionHeader hdrPedigree;
	private ValraLin.Controls.NumberEditors.PaddedEditor numHaulageCost;
	private RalveLia.Common.Controls.CheckboxEnabler chkWeight;
	private RalveLia.Common.Controls.CheckboxEnabler chkHaulageCost;
	private RalveLia.Common.Controls.CheckboxEnabler chkHaulierRegNo;
	private RalveLia.Common.Controls.CheckboxEnabler chkHaulier;
	private RalveLia.Common.Controls.CheckboxEnabler chkMovedTo;
	private RalveLia.Common.Controls.CheckboxEnabler chkMovedFrom;
	private RalveLia.Common.Controls.CheckboxEnabler chkMovementDate;
	private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
	private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
	private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
	#region Fields and Properties

	/// <summary>
	/// Records being edited, as passed in by the caller; the constructor reads element 0, so the
	/// list must hold at least one record.
	/// </summary>
	public List<RalveLia.Data.Cattle.Transport> Transports { get; }

	#endregion Fields and Properties
	#region Constructor

	public frmEditArrivalMulti(List<RalveLia.Data.Cattle.Transport> transports)
	{
		this.InitializeComponent();
		
		this.Transports = transports;
		this.SetHeader("Edit Multiple Arrivals", Transports.Count + " arrivals");

		// The first record is the reference that every other record is compared against.
		RalveLia.Data.Cattle.Transport sample = this.Transports[0];

		// Checkboxes start ticked from InitializeComponent, and this loop only ever clears them.
		// For example, with three arrivals sharing a date but having two different hauliers,
		// chkHaulier ends unticked and chkMovementDate stays ticked.
		foreach (RalveLia.Data.Cattle.Transport t in this.Transports)
			{
			if (t.MovementDate != sample.MovementDate)
				{
				this.chkMovementDate.Checked = false;
				}

			if (t.MovedFrom != sample.MovedFrom)
				{
				this.chkMovedFrom.Checked = false;
				}

			if (t.MovedTo != sample.MovedTo)
				{
				this.chkMovedTo.Checked = false;
				}

			if (t.Haulier != sample.Haulier)
				{
				this.chkHaulier.Checked = false;
				}

			if (t.HaulierRegNo != sample.HaulierRegNo)
				{
				this.chkHaulierRegNo.Checked = false;
				}

			if (t.HaulageCost != sample.HaulageCost)
				{
				this.chkHaulageCost.Checked = false;
				}

			if (t.Weight != sample.Weight)
				{
				this.chkWeight.Checked = false;
				}
			}

		// Only fields still ticked show the first record's value, because only then is that value
		// common to all records; an unticked field keeps its designer default.
		if (this.chkMovementDate.Checked)
			{
			this.dtpMovement.Value = sample.MovementDate;
			}

		if (this.chkMovedFrom.Checked)
			{
			this.ddMovedFrom.LocationId = sample.MovedFrom;
			}

		if (this.chkMovedTo.Checked)
			{
			this.ddMovedTo.LocationId = sample.MovedTo;
			}

		if (this.chkHaulier.Checked)
			{
			this.ddHaulier.ContactId = sample.Haulier;
			}

		if (this.chkHaulierRegNo.Checked)
			{
			this.ddHaulierRegNo.Text = sample.HaulierRegNo;
			}

		if (this.chkHaulageCost.Checked)
			{
			this.numHaulageCost.Value = sample.HaulageCost;
			}

		if (this.chkWeight.Checked)
			{
			this.numWeight.Value = sample.Weight;
			}

		this.ActiveControl = this.chkMovementDate;
	}

	#endregion Constructor


	/// <summary>
	/// Clears every error before re-running both mandatory checks, so errors from fields that have
	/// since been fixed do not remain; the result comes from CheckAllValidation.
	/// </summary>
	protected override bool Validation()
	{
		this.ClearAllErrors();

		this.MovementDate_Validation();
		this.MovedTo_Validation();

		return this.CheckAllValidation();
	}

	protected override void Save()
	{
		this.Status = "Preparing Save";

		// This loop only changes the objects in memory; an unticked field leaves each record's own
		// value untouched.
		foreach (RalveLia.Data.Cattle.Transport t in this.Transports)
		{
			if (this.chkMovementDate.Checked)
			{
				// EventDate is set to the same value as MovementDate, so the two stay equal on
				// every edited record.
				t.EventDate = t.MovementDate = this.dtpMovement.Value;
			}

			if (this.chkMovedFrom.Checked)
			{
				t.MovedFrom = this.ddMovedFrom.LocationId;
			}

			if (this.chkMovedTo.Checked)
			{
				t.MovedTo = this.ddMovedTo.LocationId;
			}

			if (this.chkHaulier.Checked)
			{
				t.Haulier = this.ddHaulier.ContactId;
			}

			if (this.chkHaulierRegNo.Checked)
			{
				t.HaulierRegNo = this.ddHaulierRegNo.Text;
			}

			if (this.chkHaulageCost.Checked)
			{
				t.HaulageCost = this.numHaulageCost.AsDecimal;
			}

			if (this.chkWeight.Checked)
			{
				t.Weight = this.numWeight.AsDecimal;
			}
		}

		// Commit is reached only after every Update and every ReSync has returned without
		// throwing.
		using (PhsConnection cn = RalveLia.Data.Db.Farm.Connection.DbConnection)
			{
				cn.Open(true);

				this.Status = "Updating Arrivals";

				// All records are updated before any animal is resynced, so each ReSync runs after
				// every arrival in the batch has been written.
				foreach (RalveLia.Data.Cattle.Transport t in this.Transports)
				{
					t.Update();
				}

				foreach (RalveLia.Data.Cattle.Transport t in this.Transports)
				{
					t.Animal.ReSync();
				}

				cn.Commit();
				}
	}

	#region Validation

	private void dtpMovement_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		this.MovementDate_Validation();
	}


	private void ddMovedTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		this.MovedTo_Validation();
	}


	/// <summary>
	/// Clears any previous error on the date first, so running this again does not stack errors; an
	/// unticked date is never reported as missing.
	/// </summary>
	private void MovementDate_Validation()
	{
		this.ClearError(-1, this.dtpMovement);

		// *** Mandatory ***
		if (this.chkMovementDate.Checked && this.dtpMovement.Empty)
			this.AddError(-1, ValidationMessage.MissingEnter("Movement date"), this.dtpMovement, this.lblMovementDate);
	}


	/// <summary>
	/// Same pattern as the date check, applied to the moved-to dropdown.
	/// </summary>
	private void MovedTo_Validation()
	{
		this.ClearError(-1, this.ddMovedTo);

		// *** Mandatory ***
		if (this.chkMovedTo.Checked && this.ddMovedTo.Empty)
			this.AddError(-1, ValidationMessage.MissingSelect("Moved to"), this.ddMovedTo, this.lblMovedTo);
	}

	#endregion Validation


	/// <summary>
	/// Shared KeyUp handler for every editor; it passes the key to the base NavigateControl.
	/// </summary>
	private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		this.NavigateControl(sender, e);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout and ticks every checkbox, pairing each one with its editor through
	/// Sibling; the constructor clears them afterwards where needed.
	/// </summary>
	private void InitializeComponent()
		{
		Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
		this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
		this.pnlDefaults = new System.Windows.Forms.Panel();
		this.chkWeight = new RalveLia.Common.Controls.CheckboxEnabler();
		this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
		this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
		this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
		this.panel8 = new System.Windows.Forms.Panel();
		this.chkHaulageCost = new RalveLia.Common.Controls.CheckboxEnabler();
		this.numHaulageCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
		this.chkHaulierRegNo = new RalveLia.Common.Controls.CheckboxEnabler();
		this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
		this.chkHaulier = new RalveLia.Common.Controls.CheckboxEnabler();
		this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
		this.chkMovedTo = new RalveLia.Common.Controls.CheckboxEnabler();
		this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
		this.chkMovedFrom = new RalveLia.Common.Controls.CheckboxEnabler();
		this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
		this.chkMovementDate = new RalveLia.Common.Controls.CheckboxEnabler();
		this.dtpMovement = new ValraLin.Controls.Editors.DateEditor();
		this.lblHaulageCost = new Infragistics.Win.Misc.UltraLabel();
		this.lblHaulierRegNo = new Infragistics.Win.Misc.UltraLabel();
		this.lblMovementDate = new Infragistics.Win.Misc.UltraLabel();
		this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
		this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
		this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
		this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
		this.pnlButtons.ClientArea.SuspendLayout();
		this.pnlButtons.SuspendLayout();
		this.pnlBasicDetails.ClientArea.SuspendLayout();
		this.pnlBasicDetails.SuspendLayout();
		this.pnlDefaults.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.chkWeight)).BeginInit();
		this.panel8.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.chkHaulageCost)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.chkHaulierRegNo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.chkHaulier)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.chkMovedTo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.chkMovedFrom)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.chkMovementDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).BeginInit();
		this.SuspendLayout();
		// 
		// pnlButtons
		// 
		this.pnlButtons.Location = new System.Drawing.Point(0, 463);
		this.pnlButtons.Size = new System.Drawing.Size(392, 48);
		// 
		// pnlBasicDetails
		// 
		// 
		// pnlBasicDetails.ClientArea
		// 
		this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDefaults);
		this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
		this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
		this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
		this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
		this.pnlBasicDetails.Name = "pnlBasicDetails";
		this.pnlBasicDetails.Size = new System.Drawing.Size(392, 416);
		this.pnlBasicDetails.StyleSetName = "DialogPanel";
		this.pnlBasicDetails.TabIndex = 678;
		// 
		// pnlDefaults
		// 
		this.pnlDefaults.Controls.Add(this.chkWeight);
		this.pnlDefaults.Controls.Add(this.numWeight);
		this.pnlDefaults.Controls.Add(this.ultraLabel41);
		this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
		this.pnlDefaults.Location = new System.Drawing.Point(0, 208);
		this.pnlDefaults.Name = "pnlDefaults";
		this.pnlDefaults.Size = new System.Drawing.Size(392, 40);
		this.pnlDefaults.TabIndex = 2;
		// 
		// chkWeight
		// 
		this.chkWeight.Location = new System.Drawing.Point(128, 8);
		this.chkWeight.Name = "chkWeight";
		this.chkWeight.Checked = true;
		this.chkWeight.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkWeight.Sibling = numWeight;
		this.chkWeight.Size = new System.Drawing.Size(16, 23);
		this.chkWeight.TabIndex = 646;
		this.chkWeight.TabStop = false;
		// 
		// numWeight
		// 
		this.numWeight.Location = new System.Drawing.Point(152, 8);
		this.numWeight.Name = "numWeight";
		this.numWeight.RightText = "kg";
		this.numWeight.Size = new System.Drawing.Size(200, 23);
		this.numWeight.TabIndex = 2;
		this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// ultraLabel41
		// 
		this.ultraLabel41.Location = new System.Drawing.Point(8, 8);
		this.ultraLabel41.Name = "ultraLabel41";
		this.ultraLabel41.Size = new System.Drawing.Size(112, 23);
		this.ultraLabel41.StyleSetName = "OptionalLabel";
		this.ultraLabel41.TabIndex = 651;
		this.ultraLabel41.Text = "Weight:";
		// 
		// dialogSectionHeader1
		// 
		this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
		this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 184);
		this.dialogSectionHeader1.Name = "dialogSectionHeader1";
		this.dialogSectionHeader1.Size = new System.Drawing.Size(392, 24);
		this.dialogSectionHeader1.TabIndex = 655;
		this.dialogSectionHeader1.Title = "Individual details";
		// 
		// panel8
		// 
		this.panel8.Controls.Add(this.lblMovedTo);
		this.panel8.Controls.Add(this.lblMovedFrom);
		this.panel8.Controls.Add(this.lblHaulier);
		this.panel8.Controls.Add(this.chkHaulageCost);
		this.panel8.Controls.Add(this.chkHaulierRegNo);
		this.panel8.Controls.Add(this.chkHaulier);
		this.panel8.Controls.Add(this.chkMovedTo);
		this.panel8.Controls.Add(this.chkMovedFrom);
		this.panel8.Controls.Add(this.chkMovementDate);
		this.panel8.Controls.Add(this.numHaulageCost);
		this.panel8.Controls.Add(this.ddHaulier);
		this.panel8.Controls.Add(this.ddMovedTo);
		this.panel8.Controls.Add(this.ddMovedFrom);
		this.panel8.Controls.Add(this.dtpMovement);
		this.panel8.Controls.Add(this.ddHaulierRegNo);
		this.panel8.Controls.Add(this.lblHaulageCost);
		this.panel8.Controls.Add(this.lblHaulierRegNo);
		this.panel8.Controls.Add(this.lblMovementDate);
		this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
		this.panel8.Location = new System.Drawing.Point(0, 24);
		this.panel8.Name = "panel8";
		this.panel8.Size = new System.Drawing.Size(392, 160);
		this.panel8.TabIndex = 1;
		// 
		// chkHaulageCost
		// 
		this.chkHaulageCost.Location = new System.Drawing.Point(128, 128);
		this.chkHaulageCost.Name = "chkHaulageCost";
		this.chkHaulageCost.Checked = true;
		this.chkHaulageCost.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkHaulageCost.Sibling = numHaulageCost;
		this.chkHaulageCost.Size = new System.Drawing.Size(16, 23);
		this.chkHaulageCost.TabIndex = 645;
		this.chkHaulageCost.TabStop = false;
		// 
		// numHaulageCost
		// 
		this.numHaulageCost.Location = new System.Drawing.Point(152, 128);
		this.numHaulageCost.Name = "numHaulageCost";
		this.numHaulageCost.RightText = "each";
		this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
		this.numHaulageCost.TabIndex = 7;
		this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// chkHaulierRegNo
		// 
		this.chkHaulierRegNo.Location = new System.Drawing.Point(128, 104);
		this.chkHaulierRegNo.Name = "chkHaulierRegNo";
		this.chkHaulierRegNo.Checked = true;
		this.chkHaulierRegNo.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkHaulierRegNo.Sibling = ddHaulierRegNo;
		this.chkHaulierRegNo.Size = new System.Drawing.Size(16, 23);
		this.chkHaulierRegNo.TabIndex = 644;
		this.chkHaulierRegNo.TabStop = false;
		// 
		// ddHaulierRegNo
		// 
		this.ddHaulierRegNo.AutoSize = false;
		this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
		this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
		this.ddHaulierRegNo.Location = new System.Drawing.Point(152, 104);
		this.ddHaulierRegNo.MaxLength = 20;
		this.ddHaulierRegNo.Name = "ddHaulierRegNo";
		this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
		this.ddHaulierRegNo.TabIndex = 6;
		this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// chkHaulier
		// 
		this.chkHaulier.Location = new System.Drawing.Point(128, 80);
		this.chkHaulier.Name = "chkHaulier";
		this.chkHaulier.Checked = true;
		this.chkHaulier.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkHaulier.Sibling = ddHaulier;
		this.chkHaulier.Size = new System.Drawing.Size(16, 23);
		this.chkHaulier.TabIndex = 643;
		this.chkHaulier.TabStop = false;
		// 
		// ddHaulier
		// 
		this.ddHaulier.Location = new System.Drawing.Point(152, 80);
		this.ddHaulier.Name = "ddHaulier";
		this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.NotArchived;
		this.ddHaulier.Size = new System.Drawing.Size(232, 23);
		this.ddHaulier.TabIndex = 5;
		this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// chkMovedTo
		// 
		this.chkMovedTo.Location = new System.Drawing.Point(128, 56);
		this.chkMovedTo.Name = "chkMovedTo";
		this.chkMovedTo.Checked = true;
		this.chkMovedTo.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkMovedTo.Sibling = ddMovedTo;
		this.chkMovedTo.Size = new System.Drawing.Size(16, 23);
		this.chkMovedTo.TabIndex = 642;
		this.chkMovedTo.TabStop = false;
		// 
		// ddMovedTo
		// 
		this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Internal;
		this.ddMovedTo.Location = new System.Drawing.Point(152, 56);
		this.ddMovedTo.Name = "ddMovedTo";
		this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
		this.ddMovedTo.TabIndex = 4;
		this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
		// 
		// chkMovedFrom
		// 
		this.chkMovedFrom.Location = new System.Drawing.Point(128, 32);
		this.chkMovedFrom.Name = "chkMovedFrom";
		this.chkMovedFrom.Checked = true;
		this.chkMovedFrom.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkMovedFrom.Sibling = ddMovedFrom;
		this.chkMovedFrom.Size = new System.Drawing.Size(16, 23);
		this.chkMovedFrom.TabIndex = 641;
		this.chkMovedFrom.TabStop = false;
		// 
		// ddMovedFrom
		// 
		this.ddMovedFrom.Location = new System.Drawing.Point(152, 32);
		this.ddMovedFrom.Name = "ddMovedFrom";
		this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
		this.ddMovedFrom.TabIndex = 3;
		this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		// 
		// chkMovementDate
		// 
		this.chkMovementDate.Location = new System.Drawing.Point(128, 8);
		this.chkMovementDate.Name = "chkMovementDate";
		this.chkMovementDate.Checked = true;
		this.chkMovementDate.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkMovementDate.Sibling = dtpMovement;
		this.chkMovementDate.Size = new System.Drawing.Size(16, 23);
		this.chkMovementDate.TabIndex = 640;
		this.chkMovementDate.TabStop = false;
		// 
		// dtpMovement
		// 
		this.dtpMovement.AutoSize = false;
		this.dtpMovement.DateButtons.Add(dateButton1);
		this.dtpMovement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dtpMovement.Location = new System.Drawing.Point(152, 8);
		this.dtpMovement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		this.dtpMovement.Name = "dtpMovement";
		this.dtpMovement.NonAutoSizeHeight = 23;
		this.dtpMovement.Size = new System.Drawing.Size(200, 23);
		this.dtpMovement.TabIndex = 2;
		this.dtpMovement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
		this.dtpMovement.Validating += new System.ComponentModel.CancelEventHandler(this.dtpMovement_Validating);
		// 
		// lblHaulageCost
		// 
		this.lblHaulageCost.Location = new System.Drawing.Point(8, 128);
		this.lblHaulageCost.Name = "lblHaulageCost";
		this.lblHaulageCost.Size = new System.Drawing.Size(112, 23);
		this.lblHaulageCost.StyleSetName = "OptionalLabel";
		this.lblHaulageCost.TabIndex = 639;
		this.lblHaulageCost.Text = "Haulage Cost:";
		// 
		// lblHaulierRegNo
		// 
		this.lblHaulierRegNo.Location = new System.Drawing.Point(16, 104);
		this.lblHaulierRegNo.Name = "lblHaulierRegNo";
		this.lblHaulierRegNo.Size = new System.Drawing.Size(104, 23);
		this.lblHaulierRegNo.StyleSetName = "OptionalLabel";
		this.lblHaulierRegNo.TabIndex = 608;
		this.lblHaulierRegNo.Text = "Reg No:";
		// 
		// lblMovementDate
		// 
		this.lblMovementDate.Location = new System.Drawing.Point(0, 8);
		this.lblMovementDate.Name = "lblMovementDate";
		this.lblMovementDate.Size = new System.Drawing.Size(120, 23);
		this.lblMovementDate.StyleSetName = "MandatoryLabel";
		this.lblMovementDate.TabIndex = 587;
		this.lblMovementDate.Text = "Movement Date:";
		// 
		// hdrPedigree
		// 
		this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
		this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
		this.hdrPedigree.Name = "hdrPedigree";
		this.hdrPedigree.Size = new System.Drawing.Size(392, 24);
		this.hdrPedigree.TabIndex = 654;
		this.hdrPedigree.Title = "Movement details";
		this.hdrPedigree.TopLine = false;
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
		// frmEditArrivalMulti
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.ClientSize = new System.Drawing.Size(392, 511);
		this.Controls.Add(this.pnlBasicDetails);
		this.Name = "frmEditArrivalMulti";
		this.Text = "Edit Arrivals";
		this.Controls.SetChildIndex(this.pnlButtons, 0);
		this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
		this.pnlButtons.ClientArea.ResumeLayout(false);
		this.pnlButtons.ResumeLayout(false);
		this.pnlBasicDetails.ClientArea.ResumeLayout(false);
		this.pnlBasicDetails.ResumeLayout(false);
		this.pnlDefaults.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.chkWeight)).EndInit();
		this.panel8.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.chkHaulageCost)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.chkHaulierRegNo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.chkHaulier)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.chkMovedTo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.chkMovedFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.chkMovementDate)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).EndInit();
		this.ResumeLayout(false);
		}

	}
	#endregion Class Definition
}
