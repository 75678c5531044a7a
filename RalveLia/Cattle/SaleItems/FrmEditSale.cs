/*
 * Edits one cattle sale in a tabbed dialog. The constructor copies each Sale field into an editor
 * on the main page or on the Slaughter, Calves At Foot and Notes tabs. Save copies the editors
 * back into the same Sale, then writes it and resyncs the animal, its dam and its sire inside one
 * connection. Validation clears all errors and reruns the departure-date, moved-from, moved-to and
 * haulier checks, and each of those checks also runs alone when its control raises Validating.
 * Both weight editors feed the killing-out label, which Save does not copy back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Controls.NumberEditors;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts.Enums;

namespace RalveLia.Cattle.SaleItems;

public partial class frmEditSale : ValraLin.Forms.EditTabForm
{
	#region Private Variables

	/// <summary>
	/// Disposed in Dispose only when set, and InitializeComponent below does not assign it.
	/// </summary>
	private IContainer components = null;
	private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
	private Panel pnlDefaults;
	private PaddedEditor numPrice;
	private UltraLabel lblPurchaser;
	private UltraLabel lblPrice;
	private Panel panel8;
	private ValraLin.Controls.Editors.DateEditor dtpSale;
	private UltraLabel lblSaleReference;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSaleReference;
	private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCost;
	private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
	private UltraLabel lblHaulageCost;
	private UltraLabel lblHaulierRegNo;
	private UltraLabel lblSaleDate;
	private UltraLabel lblDepartureDate;
	/// <summary>
	/// Blank when the stored movement date matched the sale date. The designer links it to dtpSale
	/// through EmptyUse and labels its blank state "(sale date)".
	/// </summary>
	private ValraLin.Controls.Editors.DateEditor dtpDeparture;
	private ValraLin.Controls.DialogSectionHeader hdrPedigree;
	private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
	private ValraLin.Panels.NotesDouble pnlNotes;
	private Contacts.LocationItems.LocationDropDown ddMovedTo;
	private Contacts.LocationItems.LocationDropDown ddMovedFrom;
	private Contacts.PersonItems.PersonDropDown ddHaulier;
	private Contacts.PersonItems.PersonDropDown ddPurchaser;
	private PaddedEditor numWeight;
	private UltraLabel ultraLabel41;
	private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
	private System.Windows.Forms.Panel panel1;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGradersComment;
	private UltraLabel ultraLabel4;
	private UltraLabel ultraLabel2;
	private ValraLin.Controls.Editors.DateEditor dtpKillDate;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMeatGrade;
	private UltraLabel ultraLabel1;
	private ValraLin.Controls.Buttons.FindButton btnFindMlcGrade;
	private UltraLabel ultraLabel3;
	private ValraLin.Controls.NumberEditors.NumberEditor numKillNumber;
	private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
	private PaddedEditor numDeadWeight;
	private UltraLabel ultraLabel5;
	private UltraLabel ultraLabel6;
	/// <summary>
	/// Display only: it is filled from the stored percentage, then refreshed by
	/// Weight_ValueChanged.
	/// </summary>
	private ValraLin.Controls.Labels.PaddedDataLabel lblKillingOut;
	private UltraLabel ultraLabel7;
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDirectToSlaughter;
	private UltraLabel ultraLabel8;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSlaughterDestination;
	private UltraLabel ultraLabel9;
	private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
	private System.Windows.Forms.Panel panel2;
	private UltraLabel ultraLabel11;
	private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
	private System.Windows.Forms.Panel panel3;
	private PaddedEditor numCalvesAtFoot;
	private UltraLabel ultraLabel12;
	private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
	private UltraLabel ultraLabel13;
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWasCalfAtFoot;
	private PaddedEditor numSide2Weight;
	private UltraLabel ultraLabel14;
	private PaddedEditor numSide1Weight;
	private UltraLabel ultraLabel10;
	private PaddedEditor numTemperature;
	private UltraLabel ultraLabel15;
	/// <summary>
	/// These three prompts are bound to their drop-downs in InitializeComponent and are passed to
	/// AddError with them, so a missing selection marks both the editor and its label.
	/// </summary>
	private Contacts.LocationItems.LocationPrompt lblMovedTo;
	private Contacts.LocationItems.LocationPrompt lblMovedFrom;
	private Contacts.PersonItems.HaulierPrompt lblHaulier;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLotNumber;
	private PaddedEditor numMarbleScore;
	private UltraLabel ultraLabel17;
	private UltraLabel ultraLabel16;

	#endregion

	#region Constructors and Destructors

	/// <summary>
	/// The sale and its Animal must both be set, since the header and the date-of-birth check
	/// dereference them.
	/// </summary>
	public frmEditSale(Sale sale)
	{
		// Creates every editor, so it must run before any Sale value is assigned below.
		InitializeComponent();

		Sale = sale;

		// Sale.Animal is dereferenced here and again in Departure_Validation, so a sale without an
		// animal fails at this point.
		SetHeader("View/Edit Sale", Sale.Animal.DialogTitle);

		dtpSale.Value = Sale.EventDate;
		// When the movement date equals the sale date the editor is left blank, so it shows its
		// "(sale date)" label instead of repeating the sale date.
		dtpDeparture.Value = Sale.MovementDate == Sale.EventDate ? ValraLin.Data.Constants.BLANK_DATE : Sale.MovementDate;
		// Each value loaded here has a matching assignment in Save. A field added to only one side
		// is either never shown or never stored.
		ddMovedFrom.LocationId = Sale.MovedFrom;
		ddMovedTo.LocationId = Sale.MovedTo;
		ddHaulier.ContactId = Sale.Haulier;
		ddHaulierRegNo.Text = Sale.HaulierRegNo;
		numHaulageCost.RawValue = Sale.HaulageCost;
		txtSaleReference.Text = Sale.SaleReference;
		chkDirectToSlaughter.Checked = Sale.DirectToSlaughter;
		numPrice.Value = Sale.Price;
		numWeight.Value = Sale.Weight;
		numTemperature.Value = Sale.Temperature;
		ddPurchaser.ContactId = Sale.Purchaser;
		txtLotNumber.Text = Sale.LotNo;
		numKillNumber.Value = Sale.KillNumber;
		dtpKillDate.Value = Sale.KillDate;
		numDeadWeight.Value = Sale.DeadWeight;
		// The stored percentage is shown as loaded and is only recalculated when either weight
		// changes.
		lblKillingOut.Text = Sale.KillingOutPercentage.ToString("#0.00");
		txtMeatGrade.Text = Sale.BeefGrade;
		txtGradersComment.Text = Sale.GradersComment;
		txtSlaughterDestination.Text = Sale.SlaughterDestination;
		numSide1Weight.Value = Sale.Side1Weight;
		numSide2Weight.Value = Sale.Side2Weight;
		numMarbleScore.Value = Sale.MarbleScore;
		chkWasCalfAtFoot.Checked = Sale.WasCalfAtFoot;
		numCalvesAtFoot.Value = Sale.CalvesAtFoot;
		pnlNotes.Notes1 = Sale.EventNotes;
		pnlNotes.Notes2 = Sale.AnimalNotes;

		// The dialog opens with focus on the sale date, the first field of the main page.
		ActiveControl = dtpSale;
	}

	#endregion

	#region Public Properties

	/// <summary>
	/// Save writes the edited values back into this same object, so the caller holding it sees the
	/// changes.
	/// </summary>
	public Sale Sale
	{
		// Get-only, so it is assigned just once, in the constructor.
		get;
	}

	#endregion

	#region Protected Methods

	protected override bool Validation()
	{
		// All errors are cleared and every check is run again, so all problems are reported
		// together. The result comes from CheckAllValidation.
		ClearAllErrors();
		Departure_Validation();
		MovedFrom_Validation();
		MovedTo_Validation();
		Haulier_Validation();
		return CheckAllValidation();
	}

	/// <summary>
	/// Save method
	/// </summary>
	protected override void Save()
	{
		Status = "Preparing Save";
		// Every editor is copied before the database work starts, so the Sale object already holds
		// the edited values even if the update later throws.
		Sale.EventDate = dtpSale.Value;
		Sale.MovementDate = dtpDeparture.Value;
		Sale.MovedFrom = ddMovedFrom.LocationId;
		Sale.MovedTo = ddMovedTo.LocationId;
		Sale.Haulier = ddHaulier.ContactId;
		Sale.HaulierRegNo = ddHaulierRegNo.Text;
		Sale.HaulageCost = numHaulageCost.GetTotal(1);
		Sale.SaleReference = txtSaleReference.Text;
		Sale.DirectToSlaughter = chkDirectToSlaughter.Checked;
		Sale.Price = numPrice.Value;
		Sale.Weight = numWeight.Value;
		Sale.Temperature = numTemperature.Value;
		Sale.Purchaser = ddPurchaser.ContactId;
		Sale.LotNo = txtLotNumber.Text;
		Sale.KillNumber = numKillNumber.AsInteger;
		Sale.KillDate = dtpKillDate.Value;
		Sale.DeadWeight = numDeadWeight.Value;
		Sale.BeefGrade = txtMeatGrade.Text;
		Sale.GradersComment = txtGradersComment.Text;
		Sale.SlaughterDestination = txtSlaughterDestination.Text;
		Sale.Side1Weight = numSide1Weight.AsDecimal;
		Sale.Side2Weight = numSide2Weight.AsDecimal;
		Sale.MarbleScore = numMarbleScore.Value;
		Sale.WasCalfAtFoot = chkWasCalfAtFoot.Checked;
		Sale.CalvesAtFoot = numCalvesAtFoot.AsInteger;
		Sale.EventNotes = pnlNotes.Notes1;
		Sale.AnimalNotes = pnlNotes.Notes2;

		//	adjust the movement date if the sale is direct to slaughter
		if (chkDirectToSlaughter.Checked)
		{
			// Direct-to-slaughter movements drop whatever time was entered and are stored at 06:00
			// on the departure day, so a departure entered at 15:30 is saved as 06:00 that day.
			Sale.MovementDate = Sale.MovementDate.Date.AddHours(6);
		}

		// The sale update and every resync run on one connection and are committed together at the
		// end. If any step throws, Commit is never reached.
		using (var cn = RalveLia.Data.Db.Farm.Connection.DbConnection)
		{
			// Opened before Update so that the update and all the resyncs below share this one
			// connection.
			cn.Open(true);
			Status = "Updating Sale";
			Sale.Update();
			// The animal is resynced after the sale row has been updated, inside the same
			// connection.
			Sale.Animal.ReSync();

			// The dam and the sire are each looked up only when the sale carries an id for them,
			// so a sale with neither goes straight from the animal resync to Commit.
			if (!ValraLin.Data.Extensions.Empty(Sale.GeneticDam))
			{
				// Load can return null for a parent that cannot be found, so the resync is skipped
				// in that case.
				var dam = AnimalFactory.Load(Sale.GeneticDam);
				dam?.ReSync();
			}

			if (!ValraLin.Data.Extensions.Empty(Sale.Sire))
			{
				var sire = AnimalFactory.Load(Sale.Sire);
				sire?.ReSync();
			}

			cn.Commit();
		}
	}

	#endregion

	#region Event Handlers

	/// <summary>
	/// Find MLC grade handler
	/// </summary>
	private void btnFindMlcGrade_Click(object sender, EventArgs e)
	{
		// The grid dialog is disposed when this handler returns, after Selected has been read.
		using var grid = new frmMlcGrid();
		// Only an OK result replaces the beef grade. Cancelling leaves the current text unchanged.
		if (grid.ShowDialog() == DialogResult.OK)
		{
			txtMeatGrade.Text = grid.Selected;
		}
	}

	/// <summary>
	/// Weight value changed handler
	/// </summary>
	private void Weight_ValueChanged(object sender, EventArgs e)
	{
		// Killing out is dead weight over live weight as a percentage. For example, 280 kg dead
		// over 500 kg live gives "56.00". A zero live weight shows "0.00" instead of dividing by
		// zero. Both weight editors raise this handler.
		lblKillingOut.Text = numWeight.Value == 0 ? "0.00" : ((numDeadWeight.Value / numWeight.Value) * 100).ToString("#0.00");
	}

	/// <summary>
	/// Sale Validating handler
	/// </summary>
	private void dtpSale_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		// The departure rules depend on the sale date too, so changing the sale date rechecks
		// them.
		Departure_Validation();
	}

	/// <summary>
	/// Departure Validating handler
	/// </summary>
	private void dtpDeparture_Validating(object sender, CancelEventArgs e)
	{
		Departure_Validation();
	}

	/// <summary>
	/// Moved From Validating handler
	/// </summary>
	private void ddMovedFrom_Validating(object sender, CancelEventArgs e)
	{
		// Runs as soon as focus leaves the drop-down, so a blank location is flagged straight away
		// and not only when saving.
		MovedFrom_Validation();
	}

	/// <summary>
	/// Moved To Validating handler
	/// </summary>
	private void ddMovedTo_Validating(object sender, CancelEventArgs e)
	{
		MovedTo_Validation();
	}

	/// <summary>
	/// Haulier Validating handler
	/// </summary>
	private void ddHaulier_Validating(object sender, CancelEventArgs e)
	{
		Haulier_Validation();
	}

	#endregion

	#region Private Methods

	/// <summary>
	/// Departure Validation
	/// </summary>
	private void Departure_Validation()
	{
		// The departure error is cleared before rechecking so that a date the user has since
		// corrected does not keep a stale error.
		ClearError(-1, dtpDeparture);
		// With a birth on day 5, a departure on day 4 is flagged but one on day 5 passes, because
		// only the date parts are compared.
		if (Sale.Animal.DateOfBirth.Date > dtpDeparture.Value.Date)
		{
			AddError(-1, ValraLin.Validation.ValidationMessage.DateBefore("Departure date", "Date of birth"), dtpDeparture, lblDepartureDate);
		}
		// Dates are compared without their time parts. A departure after the sale date, or more
		// than two days before it, is only a warning. A departure before the date of birth is
		// added without a warning importance. With a sale on day 10, a departure on day 7 warns
		// but one on day 8 does not.
		if (dtpDeparture.Value.Date > dtpSale.Value.Date)
		{
			AddError(-1, ValraLin.Validation.ValidationMessage.DateBefore("Departure date", "Sale date", ValraLin.Validation.ValidationItem.Severities.Warning), dtpDeparture, lblDepartureDate);
		}
		else if (dtpDeparture.Value.Date < dtpSale.Value.Date.AddDays(-2))
		{
			AddError(-1, new ValraLin.Validation.ValidationItem("The departure date is more than two days before the sale date", ValraLin.Validation.ValidationItem.Severities.Warning), dtpDeparture, lblDepartureDate);
		}
	}

	/// <summary>
	/// MovedFrom Validation
	/// </summary>
	private void MovedFrom_Validation()
	{
		// Cleared first so that picking a location removes any error left by an earlier empty
		// check.
		ClearError(-1, ddMovedFrom);

		if (ddMovedFrom.Empty)
		{
			AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Location moved from "), ddMovedFrom, lblMovedFrom);
		}
	}

	/// <summary>
	/// MovedTo Validation
	/// </summary>
	private void MovedTo_Validation()
	{
		// Follows the same clear-then-check steps as MovedFrom_Validation.
		ClearError(-1, ddMovedTo);

		if (ddMovedTo.Empty)
		{
			AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Location moved to"), ddMovedTo, lblMovedTo);
		}
	}

	/// <summary>
	/// Haulier Validation
	/// </summary>
	private void Haulier_Validation()
	{
		ClearError(-1, ddHaulier);

		// Empty is the drop-down's own test. The resulting error is tied to both ddHaulier and its
		// lblHaulier prompt.
		if (ddHaulier.Empty)
		{
			AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Haulier"), ddHaulier, lblHaulier);
		}
	}

	/// <summary>
	/// Navigate Control handler
	/// </summary>
	private void OnNavigateControl(object sender, KeyEventArgs e)
	{
		// InitializeComponent wires the KeyUp event of every editor here, which hands the key on
		// to the base form's NavigateControl.
		NavigateControl(sender, e);
	}

	#endregion

	#region Infrastructure

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// base.Dispose runs whether or not components is set, and it disposes the form and its
		// child controls.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Designer

	#region Windows Form Designer generated code

	/// <summary>
	/// Adds the Slaughter, Calves At Foot and Notes tabs to the base form's tab control and fills
	/// its main page. Docked-top controls stack with the last one added at the top, so the main
	/// page shows hdrPedigree, panel8, dialogSectionHeader1 and then pnlDefaults at heights 0, 24,
	/// 256 and 280. It wires the Validating handlers, both weight ValueChanged events and every
	/// KeyUp event. Calves at foot allows 0 to 50 whole calves. The marble score maximum is decimal
	/// 99999 at scale 1, which is 9999.9.
	/// </summary>
	private void InitializeComponent()
	{
		Infragistics.Win.UltraWinTabControl.UltraTab apptab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
		Infragistics.Win.UltraWinTabControl.UltraTab apptab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
		Infragistics.Win.UltraWinTabControl.UltraTab apptab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
		Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton28 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
		Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("MLC Classification Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
		Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton29 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
		Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton30 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
		ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
		panel1 = new Panel();
		txtSlaughterDestination = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		ultraLabel9 = new UltraLabel();
		lblKillingOut = new ValraLin.Controls.Labels.PaddedDataLabel();
		ultraLabel6 = new UltraLabel();
		numSide2Weight = new PaddedEditor();
		ultraLabel14 = new UltraLabel();
		numSide1Weight = new PaddedEditor();
		ultraLabel10 = new UltraLabel();
		numDeadWeight = new PaddedEditor();
		ultraLabel5 = new UltraLabel();
		txtGradersComment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		ultraLabel4 = new UltraLabel();
		ultraLabel2 = new UltraLabel();
		dtpKillDate = new ValraLin.Controls.Editors.DateEditor();
		txtMeatGrade = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		ultraLabel1 = new UltraLabel();
		btnFindMlcGrade = new ValraLin.Controls.Buttons.FindButton();
		ultraLabel3 = new UltraLabel();
		numKillNumber = new ValraLin.Controls.NumberEditors.NumberEditor();
		dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
		ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
		panel3 = new Panel();
		numCalvesAtFoot = new PaddedEditor();
		ultraLabel12 = new UltraLabel();
		dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
		panel2 = new Panel();
		ultraLabel13 = new UltraLabel();
		chkWasCalfAtFoot = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		ultraLabel11 = new UltraLabel();
		dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
		ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
		pnlNotes = new ValraLin.Panels.NotesDouble();
		pnlDefaults = new Panel();
		ultraLabel16 = new UltraLabel();
		txtLotNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		numTemperature = new PaddedEditor();
		ultraLabel15 = new UltraLabel();
		numWeight = new PaddedEditor();
		ultraLabel41 = new UltraLabel();
		ddPurchaser = new Contacts.PersonItems.PersonDropDown();
		numPrice = new PaddedEditor();
		lblPurchaser = new UltraLabel();
		lblPrice = new UltraLabel();
		panel8 = new Panel();
		lblMovedTo = new Contacts.LocationItems.LocationPrompt();
		ddMovedTo = new Contacts.LocationItems.LocationDropDown();
		ultraLabel7 = new UltraLabel();
		lblMovedFrom = new Contacts.LocationItems.LocationPrompt();
		ddMovedFrom = new Contacts.LocationItems.LocationDropDown();
		lblHaulier = new Contacts.PersonItems.HaulierPrompt();
		ddHaulier = new Contacts.PersonItems.PersonDropDown();
		chkDirectToSlaughter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		ultraLabel8 = new UltraLabel();
		dtpSale = new ValraLin.Controls.Editors.DateEditor();
		lblSaleReference = new UltraLabel();
		txtSaleReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
		ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
		lblHaulageCost = new UltraLabel();
		lblHaulierRegNo = new UltraLabel();
		lblSaleDate = new UltraLabel();
		lblDepartureDate = new UltraLabel();
		dtpDeparture = new ValraLin.Controls.Editors.DateEditor();
		hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
		dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
		numMarbleScore = new PaddedEditor();
		ultraLabel17 = new UltraLabel();
		ultraTabPageControl1.SuspendLayout();
		tbcTabs.BeginInit();
		tbcTabs.SuspendLayout();
		pnlNavButtons.ClientArea.SuspendLayout();
		pnlNavButtons.SuspendLayout();
		pnlButtons.ClientArea.SuspendLayout();
		pnlButtons.SuspendLayout();
		ultraTabPageControl2.SuspendLayout();
		panel1.SuspendLayout();
		txtSlaughterDestination.BeginInit();
		txtGradersComment.BeginInit();
		dtpKillDate.BeginInit();
		txtMeatGrade.BeginInit();
		numKillNumber.BeginInit();
		ultraTabPageControl4.SuspendLayout();
		panel3.SuspendLayout();
		panel2.SuspendLayout();
		chkWasCalfAtFoot.BeginInit();
		ultraTabPageControl3.SuspendLayout();
		pnlDefaults.SuspendLayout();
		txtLotNumber.BeginInit();
		panel8.SuspendLayout();
		chkDirectToSlaughter.BeginInit();
		dtpSale.BeginInit();
		txtSaleReference.BeginInit();
		ddHaulierRegNo.BeginInit();
		dtpDeparture.BeginInit();
		SuspendLayout();
		// 
		// ultraTabSharedControlsPage1
		// 
		ultraTabSharedControlsPage1.Size = new System.Drawing.Size(362, 415);
		// 
		// ultraTabPageControl1
		// 
		ultraTabPageControl1.Controls.Add(pnlDefaults);
		ultraTabPageControl1.Controls.Add(dialogSectionHeader1);
		ultraTabPageControl1.Controls.Add(panel8);
		ultraTabPageControl1.Controls.Add(hdrPedigree);
		ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
		ultraTabPageControl1.Size = new System.Drawing.Size(362, 415);
		// 
		// tbcTabs
		// 
		tbcTabs.Controls.Add(ultraTabPageControl3);
		tbcTabs.Controls.Add(ultraTabPageControl2);
		tbcTabs.Controls.Add(ultraTabPageControl4);
		tbcTabs.Size = new System.Drawing.Size(366, 442);
		tbcTabs.TabPageMargins.ForceSerialization = true;
		apptab2.Key = "Slaughter";
		apptab2.TabPage = ultraTabPageControl2;
		apptab2.Text = "Slaughter";
		apptab3.Key = "CalvesAtFoot";
		apptab3.TabPage = ultraTabPageControl4;
		apptab3.Text = "Calves At Foot";
		apptab4.Key = "Notes";
		apptab4.TabPage = ultraTabPageControl3;
		apptab4.Text = "Notes";
		tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { apptab2, apptab3, apptab4 });
		tbcTabs.Controls.SetChildIndex(ultraTabPageControl4, 0);
		tbcTabs.Controls.SetChildIndex(ultraTabPageControl2, 0);
		tbcTabs.Controls.SetChildIndex(ultraTabPageControl3, 0);
		tbcTabs.Controls.SetChildIndex(ultraTabSharedControlsPage1, 0);
		tbcTabs.Controls.SetChildIndex(ultraTabPageControl1, 0);
		// 
		// btnCancel
		// 
		btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		// 
		// pnlButtons
		// 
		pnlButtons.Location = new System.Drawing.Point(0, 490);
		// 
		// ultraTabPageControl2
		// 
		ultraTabPageControl2.Controls.Add(panel1);
		ultraTabPageControl2.Controls.Add(dialogSectionHeader2);
		ultraTabPageControl2.Location = new System.Drawing.Point(1, 24);
		ultraTabPageControl2.Name = "ultraTabPageControl2";
		ultraTabPageControl2.Size = new System.Drawing.Size(362, 415);
		// 
		// panel1
		// 
		panel1.Controls.Add(numMarbleScore);
		panel1.Controls.Add(ultraLabel17);
		panel1.Controls.Add(txtSlaughterDestination);
		panel1.Controls.Add(ultraLabel9);
		panel1.Controls.Add(lblKillingOut);
		panel1.Controls.Add(ultraLabel6);
		panel1.Controls.Add(numSide2Weight);
		panel1.Controls.Add(ultraLabel14);
		panel1.Controls.Add(numSide1Weight);
		panel1.Controls.Add(ultraLabel10);
		panel1.Controls.Add(numDeadWeight);
		panel1.Controls.Add(ultraLabel5);
		panel1.Controls.Add(txtGradersComment);
		panel1.Controls.Add(ultraLabel4);
		panel1.Controls.Add(ultraLabel2);
		panel1.Controls.Add(dtpKillDate);
		panel1.Controls.Add(txtMeatGrade);
		panel1.Controls.Add(ultraLabel1);
		panel1.Controls.Add(btnFindMlcGrade);
		panel1.Controls.Add(ultraLabel3);
		panel1.Controls.Add(numKillNumber);
		panel1.Dock = DockStyle.Top;
		panel1.Location = new System.Drawing.Point(0, 24);
		panel1.Name = "panel1";
		panel1.Size = new System.Drawing.Size(362, 264);
		panel1.TabIndex = 658;
		// 
		// txtSlaughterDestination
		// 
		txtSlaughterDestination.AutoSize = false;
		txtSlaughterDestination.Location = new System.Drawing.Point(120, 152);
		txtSlaughterDestination.MaxLength = 30;
		txtSlaughterDestination.Name = "txtSlaughterDestination";
		txtSlaughterDestination.Size = new System.Drawing.Size(200, 23);
		txtSlaughterDestination.TabIndex = 6;
		txtSlaughterDestination.KeyUp += OnNavigateControl;
		// 
		// ultraLabel9
		// 
		ultraLabel9.Location = new System.Drawing.Point(16, 152);
		ultraLabel9.Name = "ultraLabel9";
		ultraLabel9.Size = new System.Drawing.Size(96, 23);
		ultraLabel9.StyleSetName = "OptionalLabel";
		ultraLabel9.TabIndex = 670;
		ultraLabel9.Text = "Destination:";
		// 
		// lblKillingOut
		// 
		lblKillingOut.Location = new System.Drawing.Point(120, 80);
		lblKillingOut.Name = "lblKillingOut";
		lblKillingOut.RightText = "%";
		lblKillingOut.Size = new System.Drawing.Size(200, 23);
		lblKillingOut.TabIndex = 668;
		// 
		// ultraLabel6
		// 
		ultraLabel6.Location = new System.Drawing.Point(0, 80);
		ultraLabel6.Name = "ultraLabel6";
		ultraLabel6.Size = new System.Drawing.Size(112, 23);
		ultraLabel6.StyleSetName = "OptionalLabel";
		ultraLabel6.TabIndex = 666;
		ultraLabel6.Text = "Killing Out %:";
		// 
		// numSide2Weight
		// 
		numSide2Weight.Location = new System.Drawing.Point(120, 200);
		numSide2Weight.Name = "numSide2Weight";
		numSide2Weight.RightText = "kg";
		numSide2Weight.Size = new System.Drawing.Size(200, 23);
		numSide2Weight.TabIndex = 8;
		numSide2Weight.KeyUp += OnNavigateControl;
		// 
		// ultraLabel14
		// 
		ultraLabel14.Location = new System.Drawing.Point(0, 200);
		ultraLabel14.Name = "ultraLabel14";
		ultraLabel14.Size = new System.Drawing.Size(112, 23);
		ultraLabel14.StyleSetName = "OptionalLabel";
		ultraLabel14.TabIndex = 665;
		ultraLabel14.Text = "Side 2 Weight:";
		// 
		// numSide1Weight
		// 
		numSide1Weight.Location = new System.Drawing.Point(120, 176);
		numSide1Weight.Name = "numSide1Weight";
		numSide1Weight.RightText = "kg";
		numSide1Weight.Size = new System.Drawing.Size(200, 23);
		numSide1Weight.TabIndex = 7;
		numSide1Weight.KeyUp += OnNavigateControl;
		// 
		// ultraLabel10
		// 
		ultraLabel10.Location = new System.Drawing.Point(0, 176);
		ultraLabel10.Name = "ultraLabel10";
		ultraLabel10.Size = new System.Drawing.Size(112, 23);
		ultraLabel10.StyleSetName = "OptionalLabel";
		ultraLabel10.TabIndex = 665;
		ultraLabel10.Text = "Side 1 Weight:";
		// 
		// numDeadWeight
		// 
		numDeadWeight.Location = new System.Drawing.Point(120, 56);
		numDeadWeight.Name = "numDeadWeight";
		numDeadWeight.RightText = "kg";
		numDeadWeight.Size = new System.Drawing.Size(200, 23);
		numDeadWeight.TabIndex = 3;
		numDeadWeight.ValueChanged += Weight_ValueChanged;
		numDeadWeight.KeyUp += OnNavigateControl;
		// 
		// ultraLabel5
		// 
		ultraLabel5.Location = new System.Drawing.Point(0, 56);
		ultraLabel5.Name = "ultraLabel5";
		ultraLabel5.Size = new System.Drawing.Size(112, 23);
		ultraLabel5.StyleSetName = "OptionalLabel";
		ultraLabel5.TabIndex = 665;
		ultraLabel5.Text = "Dead Weight:";
		// 
		// txtGradersComment
		// 
		txtGradersComment.AutoSize = false;
		txtGradersComment.Location = new System.Drawing.Point(120, 128);
		txtGradersComment.MaxLength = 100;
		txtGradersComment.Name = "txtGradersComment";
		txtGradersComment.Size = new System.Drawing.Size(200, 23);
		txtGradersComment.TabIndex = 5;
		txtGradersComment.KeyUp += OnNavigateControl;
		// 
		// ultraLabel4
		// 
		ultraLabel4.Location = new System.Drawing.Point(-8, 128);
		ultraLabel4.Name = "ultraLabel4";
		ultraLabel4.Size = new System.Drawing.Size(120, 23);
		ultraLabel4.StyleSetName = "OptionalLabel";
		ultraLabel4.TabIndex = 663;
		ultraLabel4.Text = "Grader Comment:";
		// 
		// ultraLabel2
		// 
		ultraLabel2.Location = new System.Drawing.Point(8, 32);
		ultraLabel2.Name = "ultraLabel2";
		ultraLabel2.Size = new System.Drawing.Size(104, 23);
		ultraLabel2.StyleSetName = "OptionalLabel";
		ultraLabel2.TabIndex = 659;
		ultraLabel2.Text = "Kill Date:";
		// 
		// dtpKillDate
		// 
		dtpKillDate.AutoSize = false;
		dtpKillDate.DateButtons.Add(dateButton28);
		dtpKillDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		dtpKillDate.Location = new System.Drawing.Point(120, 32);
		dtpKillDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		dtpKillDate.Name = "dtpKillDate";
		dtpKillDate.NonAutoSizeHeight = 23;
		dtpKillDate.NullDateLabel = "(N/A)";
		dtpKillDate.Size = new System.Drawing.Size(200, 23);
		dtpKillDate.TabIndex = 2;
		dtpKillDate.KeyUp += OnNavigateControl;
		// 
		// txtMeatGrade
		// 
		txtMeatGrade.AutoSize = false;
		txtMeatGrade.Location = new System.Drawing.Point(120, 104);
		txtMeatGrade.MaxLength = 10;
		txtMeatGrade.Name = "txtMeatGrade";
		txtMeatGrade.Size = new System.Drawing.Size(200, 23);
		txtMeatGrade.TabIndex = 4;
		txtMeatGrade.KeyUp += OnNavigateControl;
		// 
		// ultraLabel1
		// 
		ultraLabel1.Location = new System.Drawing.Point(0, 104);
		ultraLabel1.Name = "ultraLabel1";
		ultraLabel1.Size = new System.Drawing.Size(112, 23);
		ultraLabel1.StyleSetName = "OptionalLabel";
		ultraLabel1.TabIndex = 656;
		ultraLabel1.Text = "Beef Grade:";
		// 
		// btnFindMlcGrade
		// 
		btnFindMlcGrade.Location = new System.Drawing.Point(328, 104);
		btnFindMlcGrade.Name = "btnFindMlcGrade";
		btnFindMlcGrade.Size = new System.Drawing.Size(23, 23);
		btnFindMlcGrade.TabIndex = 657;
		ultraToolTipInfo9.ToolTipText = "MLC Classification Grid";
		ToolTipController.SetUltraToolTip(btnFindMlcGrade, ultraToolTipInfo9);
		btnFindMlcGrade.Click += btnFindMlcGrade_Click;
		// 
		// ultraLabel3
		// 
		ultraLabel3.Location = new System.Drawing.Point(8, 8);
		ultraLabel3.Name = "ultraLabel3";
		ultraLabel3.Size = new System.Drawing.Size(104, 23);
		ultraLabel3.StyleSetName = "OptionalLabel";
		ultraLabel3.TabIndex = 661;
		ultraLabel3.Text = "Kill Number:";
		// 
		// numKillNumber
		// 
		appearance9.TextHAlignAsString = "Right";
		numKillNumber.Appearance = appearance9;
		numKillNumber.AutoSize = false;
		numKillNumber.Location = new System.Drawing.Point(120, 8);
		numKillNumber.Name = "numKillNumber";
		numKillNumber.Size = new System.Drawing.Size(200, 23);
		numKillNumber.TabIndex = 1;
		numKillNumber.KeyUp += OnNavigateControl;
		// 
		// dialogSectionHeader2
		// 
		dialogSectionHeader2.Dock = DockStyle.Top;
		dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
		dialogSectionHeader2.Name = "dialogSectionHeader2";
		dialogSectionHeader2.Size = new System.Drawing.Size(362, 24);
		dialogSectionHeader2.TabIndex = 659;
		dialogSectionHeader2.Title = "Slaughter details";
		dialogSectionHeader2.TopLine = false;
		// 
		// ultraTabPageControl4
		// 
		ultraTabPageControl4.Controls.Add(panel3);
		ultraTabPageControl4.Controls.Add(dialogSectionHeader4);
		ultraTabPageControl4.Controls.Add(panel2);
		ultraTabPageControl4.Controls.Add(dialogSectionHeader3);
		ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
		ultraTabPageControl4.Name = "ultraTabPageControl4";
		ultraTabPageControl4.Size = new System.Drawing.Size(362, 415);
		// 
		// panel3
		// 
		panel3.Controls.Add(numCalvesAtFoot);
		panel3.Controls.Add(ultraLabel12);
		panel3.Dock = DockStyle.Top;
		panel3.Location = new System.Drawing.Point(0, 88);
		panel3.Name = "panel3";
		panel3.Size = new System.Drawing.Size(362, 40);
		panel3.TabIndex = 2;
		// 
		// numCalvesAtFoot
		// 
		numCalvesAtFoot.DecimalLength = 0;
		numCalvesAtFoot.Location = new System.Drawing.Point(128, 8);
		numCalvesAtFoot.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
		numCalvesAtFoot.Name = "numCalvesAtFoot";
		numCalvesAtFoot.Size = new System.Drawing.Size(200, 23);
		numCalvesAtFoot.TabIndex = 1;
		numCalvesAtFoot.KeyUp += OnNavigateControl;
		// 
		// ultraLabel12
		// 
		ultraLabel12.Location = new System.Drawing.Point(8, 8);
		ultraLabel12.Name = "ultraLabel12";
		ultraLabel12.Size = new System.Drawing.Size(112, 23);
		ultraLabel12.StyleSetName = "OptionalLabel";
		ultraLabel12.TabIndex = 637;
		ultraLabel12.Text = "Calves At Foot:";
		// 
		// dialogSectionHeader4
		// 
		dialogSectionHeader4.Dock = DockStyle.Top;
		dialogSectionHeader4.Location = new System.Drawing.Point(0, 64);
		dialogSectionHeader4.Name = "dialogSectionHeader4";
		dialogSectionHeader4.Size = new System.Drawing.Size(362, 24);
		dialogSectionHeader4.TabIndex = 654;
		dialogSectionHeader4.Title = "Dam";
		// 
		// panel2
		// 
		panel2.Controls.Add(ultraLabel13);
		panel2.Controls.Add(chkWasCalfAtFoot);
		panel2.Controls.Add(ultraLabel11);
		panel2.Dock = DockStyle.Top;
		panel2.Location = new System.Drawing.Point(0, 24);
		panel2.Name = "panel2";
		panel2.Size = new System.Drawing.Size(362, 40);
		panel2.TabIndex = 1;
		// 
		// ultraLabel13
		// 
		ultraLabel13.Location = new System.Drawing.Point(144, 8);
		ultraLabel13.Name = "ultraLabel13";
		ultraLabel13.Size = new System.Drawing.Size(208, 23);
		ultraLabel13.StyleSetName = "GrayNoteLabel";
		ultraLabel13.TabIndex = 656;
		ultraLabel13.Text = "(Was sold as a calf at foot)";
		// 
		// chkWasCalfAtFoot
		// 
		chkWasCalfAtFoot.Location = new System.Drawing.Point(128, 8);
		chkWasCalfAtFoot.Name = "chkWasCalfAtFoot";
		chkWasCalfAtFoot.Size = new System.Drawing.Size(16, 23);
		chkWasCalfAtFoot.TabIndex = 1;
		chkWasCalfAtFoot.KeyUp += OnNavigateControl;
		// 
		// ultraLabel11
		// 
		ultraLabel11.Location = new System.Drawing.Point(8, 8);
		ultraLabel11.Name = "ultraLabel11";
		ultraLabel11.Size = new System.Drawing.Size(112, 23);
		ultraLabel11.StyleSetName = "OptionalLabel";
		ultraLabel11.TabIndex = 637;
		ultraLabel11.Text = "Calf At Foot:";
		// 
		// dialogSectionHeader3
		// 
		dialogSectionHeader3.Dock = DockStyle.Top;
		dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
		dialogSectionHeader3.Name = "dialogSectionHeader3";
		dialogSectionHeader3.Size = new System.Drawing.Size(362, 24);
		dialogSectionHeader3.TabIndex = 653;
		dialogSectionHeader3.Title = "Calf";
		dialogSectionHeader3.TopLine = false;
		// 
		// ultraTabPageControl3
		// 
		ultraTabPageControl3.Controls.Add(pnlNotes);
		ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
		ultraTabPageControl3.Name = "ultraTabPageControl3";
		ultraTabPageControl3.Size = new System.Drawing.Size(362, 415);
		// 
		// pnlNotes
		// 
		pnlNotes.Dock = DockStyle.Fill;
		pnlNotes.Location = new System.Drawing.Point(0, 0);
		pnlNotes.Name = "pnlNotes";
		pnlNotes.Size = new System.Drawing.Size(362, 415);
		pnlNotes.TabIndex = 0;
		pnlNotes.Title1 = "Sale notes";
		pnlNotes.Title2 = "Animal notes";
		pnlNotes.TopVisible = false;
		// 
		// pnlDefaults
		// 
		pnlDefaults.Controls.Add(ultraLabel16);
		pnlDefaults.Controls.Add(txtLotNumber);
		pnlDefaults.Controls.Add(numTemperature);
		pnlDefaults.Controls.Add(ultraLabel15);
		pnlDefaults.Controls.Add(numWeight);
		pnlDefaults.Controls.Add(ultraLabel41);
		pnlDefaults.Controls.Add(ddPurchaser);
		pnlDefaults.Controls.Add(numPrice);
		pnlDefaults.Controls.Add(lblPurchaser);
		pnlDefaults.Controls.Add(lblPrice);
		pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
		pnlDefaults.Location = new System.Drawing.Point(0, 280);
		pnlDefaults.Name = "pnlDefaults";
		pnlDefaults.Size = new System.Drawing.Size(362, 136);
		pnlDefaults.TabIndex = 649;
		// 
		// ultraLabel16
		// 
		ultraLabel16.Location = new System.Drawing.Point(8, 104);
		ultraLabel16.Name = "ultraLabel16";
		ultraLabel16.Size = new System.Drawing.Size(112, 23);
		ultraLabel16.StyleSetName = "OptionalLabel";
		ultraLabel16.TabIndex = 657;
		ultraLabel16.Text = "Lot Number:";
		// 
		// txtLotNumber
		// 
		txtLotNumber.AutoSize = false;
		txtLotNumber.Location = new System.Drawing.Point(128, 104);
		txtLotNumber.MaxLength = 10;
		txtLotNumber.Name = "txtLotNumber";
		txtLotNumber.Size = new System.Drawing.Size(200, 23);
		txtLotNumber.TabIndex = 5;
		txtLotNumber.KeyUp += OnNavigateControl;
		// 
		// numTemperature
		// 
		numTemperature.DecimalLength = 1;
		numTemperature.Location = new System.Drawing.Point(128, 56);
		numTemperature.Name = "numTemperature";
		numTemperature.RightText = "°C";
		numTemperature.Size = new System.Drawing.Size(200, 23);
		numTemperature.TabIndex = 3;
		numTemperature.KeyUp += OnNavigateControl;
		// 
		// ultraLabel15
		// 
		ultraLabel15.Location = new System.Drawing.Point(8, 56);
		ultraLabel15.Name = "ultraLabel15";
		ultraLabel15.Size = new System.Drawing.Size(112, 23);
		ultraLabel15.StyleSetName = "OptionalLabel";
		ultraLabel15.TabIndex = 655;
		ultraLabel15.Text = "Temperature:";
		// 
		// numWeight
		// 
		numWeight.Location = new System.Drawing.Point(128, 32);
		numWeight.Name = "numWeight";
		numWeight.RightText = "kg";
		numWeight.Size = new System.Drawing.Size(200, 23);
		numWeight.TabIndex = 2;
		numWeight.ValueChanged += Weight_ValueChanged;
		numWeight.KeyUp += OnNavigateControl;
		// 
		// ultraLabel41
		// 
		ultraLabel41.Location = new System.Drawing.Point(8, 32);
		ultraLabel41.Name = "ultraLabel41";
		ultraLabel41.Size = new System.Drawing.Size(112, 23);
		ultraLabel41.StyleSetName = "OptionalLabel";
		ultraLabel41.TabIndex = 651;
		ultraLabel41.Text = "Live Weight:";
		// 
		// ddPurchaser
		// 
		ddPurchaser.Location = new System.Drawing.Point(128, 80);
		ddPurchaser.Name = "ddPurchaser";
		ddPurchaser.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Customer;
		ddPurchaser.Size = new System.Drawing.Size(232, 23);
		ddPurchaser.TabIndex = 4;
		ddPurchaser.KeyUp += OnNavigateControl;
		// 
		// numPrice
		// 
		numPrice.Location = new System.Drawing.Point(128, 8);
		numPrice.Name = "numPrice";
		numPrice.Size = new System.Drawing.Size(200, 23);
		numPrice.TabIndex = 1;
		numPrice.KeyUp += OnNavigateControl;
		// 
		// lblPurchaser
		// 
		lblPurchaser.Location = new System.Drawing.Point(8, 80);
		lblPurchaser.Name = "lblPurchaser";
		lblPurchaser.Size = new System.Drawing.Size(112, 23);
		lblPurchaser.StyleSetName = "OptionalLabel";
		lblPurchaser.TabIndex = 637;
		lblPurchaser.Text = "Purchaser:";
		// 
		// lblPrice
		// 
		lblPrice.Cursor = System.Windows.Forms.Cursors.Help;
		lblPrice.Location = new System.Drawing.Point(72, 8);
		lblPrice.Name = "lblPrice";
		lblPrice.Size = new System.Drawing.Size(48, 23);
		lblPrice.StyleSetName = "OptionalLabel";
		lblPrice.TabIndex = 633;
		lblPrice.Text = "Price:";
		// 
		// panel8
		// 
		panel8.Controls.Add(lblMovedTo);
		panel8.Controls.Add(ultraLabel7);
		panel8.Controls.Add(lblMovedFrom);
		panel8.Controls.Add(lblHaulier);
		panel8.Controls.Add(chkDirectToSlaughter);
		panel8.Controls.Add(ultraLabel8);
		panel8.Controls.Add(ddHaulier);
		panel8.Controls.Add(ddMovedTo);
		panel8.Controls.Add(ddMovedFrom);
		panel8.Controls.Add(dtpSale);
		panel8.Controls.Add(lblSaleReference);
		panel8.Controls.Add(txtSaleReference);
		panel8.Controls.Add(numHaulageCost);
		panel8.Controls.Add(ddHaulierRegNo);
		panel8.Controls.Add(lblHaulageCost);
		panel8.Controls.Add(lblHaulierRegNo);
		panel8.Controls.Add(lblSaleDate);
		panel8.Controls.Add(lblDepartureDate);
		panel8.Controls.Add(dtpDeparture);
		panel8.Dock = DockStyle.Top;
		panel8.Location = new System.Drawing.Point(0, 24);
		panel8.Name = "panel8";
		panel8.Size = new System.Drawing.Size(362, 232);
		panel8.TabIndex = 1;
		// 
		// lblMovedTo
		// 
		lblMovedTo.Location = new System.Drawing.Point(8, 80);
		lblMovedTo.LocationDropDown = ddMovedTo;
		lblMovedTo.Name = "lblMovedTo";
		lblMovedTo.Size = new System.Drawing.Size(112, 23);
		lblMovedTo.StyleSetName = "MandatoryLabel";
		lblMovedTo.TabIndex = 677;
		lblMovedTo.Text = "Moved To:";
		// 
		// ddMovedTo
		// 
		ddMovedTo.Location = new System.Drawing.Point(128, 80);
		ddMovedTo.Name = "ddMovedTo";
		ddMovedTo.Size = new System.Drawing.Size(232, 23);
		ddMovedTo.TabIndex = 4;
		ddMovedTo.KeyUp += OnNavigateControl;
		ddMovedTo.Validating += ddMovedTo_Validating;
		// 
		// ultraLabel7
		// 
		ultraLabel7.Location = new System.Drawing.Point(144, 200);
		ultraLabel7.Name = "ultraLabel7";
		ultraLabel7.Size = new System.Drawing.Size(176, 23);
		ultraLabel7.StyleSetName = "GrayNoteLabel";
		ultraLabel7.TabIndex = 654;
		ultraLabel7.Text = "(Direct to slaughter)";
		// 
		// lblMovedFrom
		// 
		lblMovedFrom.Location = new System.Drawing.Point(8, 56);
		lblMovedFrom.LocationDropDown = ddMovedFrom;
		lblMovedFrom.Name = "lblMovedFrom";
		lblMovedFrom.Size = new System.Drawing.Size(112, 23);
		lblMovedFrom.StyleSetName = "MandatoryLabel";
		lblMovedFrom.TabIndex = 676;
		lblMovedFrom.Text = "Moved From:";
		// 
		// ddMovedFrom
		// 
		ddMovedFrom.FilterCategory = LocationFilterCategory.CATTLE;
		ddMovedFrom.Location = new System.Drawing.Point(128, 56);
		ddMovedFrom.Name = "ddMovedFrom";
		ddMovedFrom.Size = new System.Drawing.Size(232, 23);
		ddMovedFrom.TabIndex = 3;
		ddMovedFrom.KeyUp += OnNavigateControl;
		ddMovedFrom.Validating += ddMovedFrom_Validating;
		// 
		// lblHaulier
		// 
		lblHaulier.Location = new System.Drawing.Point(8, 104);
		lblHaulier.Name = "lblHaulier";
		lblHaulier.PersonDropDown = ddHaulier;
		lblHaulier.Size = new System.Drawing.Size(112, 23);
		lblHaulier.StyleSetName = "MandatoryLabel";
		lblHaulier.TabIndex = 675;
		lblHaulier.Text = "Haulier:";
		// 
		// ddHaulier
		// 
		ddHaulier.Location = new System.Drawing.Point(128, 104);
		ddHaulier.Name = "ddHaulier";
		ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
		ddHaulier.Size = new System.Drawing.Size(232, 23);
		ddHaulier.TabIndex = 5;
		ddHaulier.KeyUp += OnNavigateControl;
		ddHaulier.Validating += ddHaulier_Validating;
		// 
		// chkDirectToSlaughter
		// 
		chkDirectToSlaughter.Location = new System.Drawing.Point(128, 200);
		chkDirectToSlaughter.Name = "chkDirectToSlaughter";
		chkDirectToSlaughter.Size = new System.Drawing.Size(16, 23);
		chkDirectToSlaughter.TabIndex = 9;
		chkDirectToSlaughter.KeyUp += OnNavigateControl;
		// 
		// ultraLabel8
		// 
		ultraLabel8.Location = new System.Drawing.Point(8, 200);
		ultraLabel8.Name = "ultraLabel8";
		ultraLabel8.Size = new System.Drawing.Size(112, 23);
		ultraLabel8.StyleSetName = "OptionalLabel";
		ultraLabel8.TabIndex = 653;
		ultraLabel8.Text = "Slaughter:";
		// 
		// dtpSale
		// 
		dtpSale.AutoSize = false;
		dtpSale.DateButtons.Add(dateButton29);
		dtpSale.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		dtpSale.Location = new System.Drawing.Point(128, 8);
		dtpSale.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		dtpSale.Name = "dtpSale";
		dtpSale.NonAutoSizeHeight = 23;
		dtpSale.Size = new System.Drawing.Size(200, 23);
		dtpSale.TabIndex = 1;
		dtpSale.KeyUp += OnNavigateControl;
		dtpSale.Validating += dtpSale_Validating;
		// 
		// lblSaleReference
		// 
		lblSaleReference.Location = new System.Drawing.Point(8, 176);
		lblSaleReference.Name = "lblSaleReference";
		lblSaleReference.Size = new System.Drawing.Size(112, 23);
		lblSaleReference.StyleSetName = "OptionalLabel";
		lblSaleReference.TabIndex = 641;
		lblSaleReference.Text = "Sale Reference:";
		// 
		// txtSaleReference
		// 
		txtSaleReference.AutoSize = false;
		txtSaleReference.Location = new System.Drawing.Point(128, 176);
		txtSaleReference.MaxLength = 30;
		txtSaleReference.Name = "txtSaleReference";
		txtSaleReference.Size = new System.Drawing.Size(200, 23);
		txtSaleReference.TabIndex = 8;
		txtSaleReference.KeyUp += OnNavigateControl;
		// 
		// numHaulageCost
		// 
		numHaulageCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
		numHaulageCost.Cursor = System.Windows.Forms.Cursors.Hand;
		numHaulageCost.Location = new System.Drawing.Point(128, 152);
		numHaulageCost.Name = "numHaulageCost";
		numHaulageCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
		numHaulageCost.Size = new System.Drawing.Size(200, 23);
		numHaulageCost.TabIndex = 7;
		numHaulageCost.KeyUp += OnNavigateControl;
		// 
		// ddHaulierRegNo
		// 
		ddHaulierRegNo.AutoSize = false;
		ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
		ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
		ddHaulierRegNo.Location = new System.Drawing.Point(128, 128);
		ddHaulierRegNo.MaxLength = 20;
		ddHaulierRegNo.Name = "ddHaulierRegNo";
		ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
		ddHaulierRegNo.TabIndex = 6;
		ddHaulierRegNo.KeyUp += OnNavigateControl;
		// 
		// lblHaulageCost
		// 
		lblHaulageCost.Location = new System.Drawing.Point(8, 152);
		lblHaulageCost.Name = "lblHaulageCost";
		lblHaulageCost.Size = new System.Drawing.Size(112, 23);
		lblHaulageCost.StyleSetName = "OptionalLabel";
		lblHaulageCost.TabIndex = 639;
		lblHaulageCost.Text = "Haulage Cost:";
		// 
		// lblHaulierRegNo
		// 
		lblHaulierRegNo.Location = new System.Drawing.Point(16, 128);
		lblHaulierRegNo.Name = "lblHaulierRegNo";
		lblHaulierRegNo.Size = new System.Drawing.Size(104, 23);
		lblHaulierRegNo.StyleSetName = "OptionalLabel";
		lblHaulierRegNo.TabIndex = 608;
		lblHaulierRegNo.Text = "Reg No:";
		// 
		// lblSaleDate
		// 
		lblSaleDate.Location = new System.Drawing.Point(0, 8);
		lblSaleDate.Name = "lblSaleDate";
		lblSaleDate.Size = new System.Drawing.Size(120, 23);
		lblSaleDate.StyleSetName = "MandatoryLabel";
		lblSaleDate.TabIndex = 587;
		lblSaleDate.Text = "Sale Date:";
		// 
		// lblDepartureDate
		// 
		lblDepartureDate.Location = new System.Drawing.Point(16, 32);
		lblDepartureDate.Name = "lblDepartureDate";
		lblDepartureDate.Size = new System.Drawing.Size(104, 23);
		lblDepartureDate.StyleSetName = "OptionalLabel";
		lblDepartureDate.TabIndex = 587;
		lblDepartureDate.Text = "Departure Date:";
		// 
		// dtpDeparture
		// 
		dtpDeparture.AutoSize = false;
		dtpDeparture.DateButtons.Add(dateButton30);
		dtpDeparture.EmptyUse = dtpSale;
		dtpDeparture.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		dtpDeparture.Location = new System.Drawing.Point(128, 32);
		dtpDeparture.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		dtpDeparture.Name = "dtpDeparture";
		dtpDeparture.NonAutoSizeHeight = 23;
		dtpDeparture.NullDateLabel = "(sale date)";
		dtpDeparture.Size = new System.Drawing.Size(200, 23);
		dtpDeparture.TabIndex = 2;
		dtpDeparture.KeyUp += OnNavigateControl;
		dtpDeparture.Validating += dtpDeparture_Validating;
		// 
		// hdrPedigree
		// 
		hdrPedigree.Dock = DockStyle.Top;
		hdrPedigree.Location = new System.Drawing.Point(0, 0);
		hdrPedigree.Name = "hdrPedigree";
		hdrPedigree.Size = new System.Drawing.Size(362, 24);
		hdrPedigree.TabIndex = 650;
		hdrPedigree.Title = "Sale details";
		hdrPedigree.TopLine = false;
		// 
		// dialogSectionHeader1
		// 
		dialogSectionHeader1.Dock = DockStyle.Top;
		dialogSectionHeader1.Location = new System.Drawing.Point(0, 256);
		dialogSectionHeader1.Name = "dialogSectionHeader1";
		dialogSectionHeader1.Size = new System.Drawing.Size(362, 24);
		dialogSectionHeader1.TabIndex = 651;
		dialogSectionHeader1.Title = "Individual details";
		// 
		// numMarbleScore
		// 
		numMarbleScore.DecimalLength = 1;
		numMarbleScore.Location = new System.Drawing.Point(120, 224);
		numMarbleScore.Maximum = new decimal(new int[] { 99999, 0, 0, 65536 });
		numMarbleScore.Name = "numMarbleScore";
		numMarbleScore.Size = new System.Drawing.Size(200, 23);
		numMarbleScore.TabIndex = 9;
		numMarbleScore.KeyUp += OnNavigateControl;
		// 
		// ultraLabel17
		// 
		ultraLabel17.Location = new System.Drawing.Point(0, 224);
		ultraLabel17.Name = "ultraLabel17";
		ultraLabel17.Size = new System.Drawing.Size(112, 23);
		ultraLabel17.StyleSetName = "OptionalLabel";
		ultraLabel17.TabIndex = 672;
		ultraLabel17.Text = "Marble Score:";
		// 
		// frmEditSale
		// 
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		CancelButton = btnCancel;
		ClientSize = new System.Drawing.Size(366, 538);
		Name = "frmEditSale";
		Text = "View/Edit Sale";
		ultraTabPageControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)tbcTabs).EndInit();
		tbcTabs.ResumeLayout(false);
		pnlNavButtons.ClientArea.ResumeLayout(false);
		pnlNavButtons.ResumeLayout(false);
		pnlButtons.ClientArea.ResumeLayout(false);
		pnlButtons.ResumeLayout(false);
		ultraTabPageControl2.ResumeLayout(false);
		panel1.ResumeLayout(false);
		txtSlaughterDestination.EndInit();
		txtGradersComment.EndInit();
		dtpKillDate.EndInit();
		txtMeatGrade.EndInit();
		numKillNumber.EndInit();
		ultraTabPageControl4.ResumeLayout(false);
		panel3.ResumeLayout(false);
		panel2.ResumeLayout(false);
		chkWasCalfAtFoot.EndInit();
		ultraTabPageControl3.ResumeLayout(false);
		pnlDefaults.ResumeLayout(false);
		txtLotNumber.EndInit();
		panel8.ResumeLayout(false);
		chkDirectToSlaughter.EndInit();
		dtpSale.EndInit();
		txtSaleReference.EndInit();
		ddHaulierRegNo.EndInit();
		dtpDeparture.EndInit();
		ResumeLayout(false);
	}

	#endregion

	#endregion

	#endregion
}
