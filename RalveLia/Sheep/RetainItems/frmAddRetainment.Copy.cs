/*
 * Records a move of a number of sheep from one sheep type to another within a flock at a location,
 * as a wizard of basic details, optional notes and a summary. Changes to flock, location, types or
 * quantity recompute before and after counts from FlockFactory.CountSheepType and colour negative
 * results red. Moving on from the basic page runs every field check plus a check that the From
 * type would not go below zero. Save writes a pair of linked events and the flock notes through
 * one connection, and then exposes the saved Retainment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Validation;
using ValraLin.Forms.Wizard;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.SheepTypeItems;

namespace RalveLia.Sheep.RetainItems
{
	public partial class frmAddRetainment : ValraLin.Forms.WizardForm
	{
		/// <summary>
		/// Both appearances are shared by the four count labels, built in the constructor and
		/// disposed in OnDispose.
		/// </summary>
		private readonly Infragistics.Win.Appearance positive;
		private readonly Infragistics.Win.Appearance negative;
		/// <summary>
		/// Offsetting event built in Save alongside Retainment; it carries the From side of the
		/// move.
		/// </summary>
		private RetainmentDummy partner;

		public frmAddRetainment()
		{
			InitializeComponent();
			SetHeader("Add Retainment");

			picArrow.Image = Common.Images.Other.Manager.ArrowDownGreen31x64;

			positive = new Infragistics.Win.Appearance
			{
				BackColor = Color.White,
				ForeColor = Color.Black,
				TextHAlign = Infragistics.Win.HAlign.Center
			};

			negative = new Infragistics.Win.Appearance
			{
				BackColor = Color.Red,
				ForeColor = Color.White,
				TextHAlign = Infragistics.Win.HAlign.Center
			};

			// Starts every count label with the normal look, so they match before any count is
			// computed.
			lblFromBefore.Appearance = positive;
			lblToBefore.Appearance = positive;
			lblFromAfter.Appearance = positive;
			lblToAfter.Appearance = positive;

			dtpRetain.Value = DateTime.Today;
			ddLocation.LocationId = Settings.Sheep.Farm;
			ddFlock.FlockId = Settings.Sheep.Flock;
			ddBreed.Text = Settings.Sheep.Breed;
		
			// The notes page is added only when the settings ask for movement notes.
			wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
			if (Settings.Sheep.WizardPage.MovementNotes)
			{
				wizard.AddPanel(Page.Notes, pnlNotes);
			};
			wizard.AddPanel(Page.Summary, pnlSummary);
			ActiveControl = dtpRetain;
		}

		/// <summary>
		/// Stays null until Save runs.
		/// </summary>
		public Retainment Retainment { get; private set; }

		// Validation methods
		private bool ValidationBasicDetails()
		{
			// Clears all of this page's errors first, so errors from an earlier attempt do not
			// linger.
			ClearErrors(Page.BasicDetails);
			Location_Validation();
			Flock_Validation();
			From_Validation();
			Qty_Validation();
			To_Validation();

			// Blocks when the From type's count after the retained quantity is taken off would be
			// below zero.
			if (FlockFactory.CountSheepType(ddFrom.TypeId, ddFlock.FlockId, ddLocation.HoldingId) - numQty.AsInteger < 0)
			{
				AddError(Page.BasicDetails, ValidationMessage.NegativeQty(ddFrom.Text, "number of"));
			}

			return CheckValidation(Page.BasicDetails);
		}

		// Event Methods
		private void CalculateFrom()
		{
			// Leaves the labels as they were while any input is still empty. Example: a count of
			// 10 with a quantity of 3 shows 7; a count of 2 with a quantity of 5 shows -3 in red.
			if (ddFlock.Empty || ddLocation.Empty || ddFrom.Empty)
			{
				return;
			}
			int before = FlockFactory.CountSheepType(ddFrom.TypeId, ddFlock.FlockId, ddLocation.HoldingId);
			lblFromBefore.Text = before.ToString();
			lblFromAfter.Text = (before - numQty.AsInteger).ToString();
			lblFromBefore.Appearance = (before < 0 ? negative : positive);
			// A leading minus sign in the text means the after value is below zero.
			lblFromAfter.Appearance = (lblFromAfter.Text.StartsWith("-") ? negative : positive);
		}

		private void CalculateTo()
		{
			if (ddFlock.Empty || ddLocation.Empty || ddTo.Empty)
			{
				return;
			}
			int before = FlockFactory.CountSheepType(ddTo.TypeId, ddFlock.FlockId, ddLocation.HoldingId);
			lblToBefore.Text = before.ToString();
			// The To side gains the quantity, so a count of 4 with a quantity of 3 shows 7.
			lblToAfter.Text = (before + numQty.AsInteger).ToString();
			lblToBefore.Appearance = (before < 0 ? negative : positive);
			lblToAfter.Appearance = (lblToAfter.Text.StartsWith("-") ? negative : positive);
		}

		protected override void Save()
		{
			Status = "Preparing Save";

			//Guid calls NewGuid()
			string groupId = Guid.NewGuid().ToString("N");
			//fill up retainment object
			Retainment = new Retainment();
			partner = new RetainmentDummy();
			// Both events share one new group id, flock, date, holding, breed and location, which
			// links the pair.
			Retainment.GroupId = partner.GroupId = groupId;
			Retainment.FlockId = partner.FlockId = ddFlock.FlockId;
			Retainment.EventDate = partner.EventDate = dtpRetain.Value;
			Retainment.Holding = partner.Holding = ddLocation.HoldingId;
			Retainment.Breed = partner.Breed = ddBreed.Text;
			Retainment.EventLocation = partner.EventLocation = ddLocation.LocationId;

			// The Retainment takes the To type with multiplier 1 and records the From type as
			// OriginalType; the partner takes the From type with multiplier -1 and records the To
			// type as ChangedTo.
			Retainment.SheepTypeId = ddTo.TypeId;
			Retainment.Qty = numQty.AsInteger;
			Retainment.Multiplier = 1;
			Retainment.OriginalType = ddFrom.TypeId;
			Retainment.Notes = pnlNotes.Notes1;

			partner.SheepTypeId = ddFrom.TypeId;
			partner.Qty = numQty.AsInteger;
			partner.Multiplier = -1;
			partner.ChangedTo = ddTo.TypeId;

			// The second notes box is appended to the selected flock, which is saved after both
			// events.
			var flock = ddFlock.SelectedFlock();
			flock.AppendNotes(pnlNotes.Notes2);

			using (var con = Db.Farm.Connection.DbConnection)
			{
				// If any update throws, control leaves the block before Commit is reached.
				con.Open(true);

				// Save Retainment
				Status = "Recording Retainment";
				Retainment.Update();
				// This must come after Retainment.Update, because the partner's PartnerId is read
				// from the saved event's EventId.
				partner.PartnerId = Retainment.EventId;
				partner.Update();

				//called after event updates are done
				flock.Update();

				//Commit transaction
				con.Commit();
			}
		}

		protected override void OnDispose(bool disposing)
		{
			base.OnDispose(disposing);

			positive?.Dispose();
			negative?.Dispose();
		}

		protected override void OnWizardValidation(WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);

			// Only the basic details page has checks here; other pages keep the result set by the
			// base class.
			if (e.Index == Page.BasicDetails)
			{
				e.Passed = ValidationBasicDetails();
			}
		}

		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);

			switch (e.Index)
			{
				case Page.BasicDetails:
					ActiveControl = dtpRetain;
					break;
				case Page.Notes:
					ActiveControl = pnlNotes;
					break;
				case Page.Summary:
					// The summary is rebuilt each time the page is reached, so it shows the
					// current date, types and quantity.
					summaryBox.Fill(numQty.AsInteger,
						$"Date: {dtpRetain.ShortDate}",
						$"From: {ddFrom.Text}",
						$"To: {ddTo.Text}");
					break;
			}
		}

		/// <summary>
		/// Flock, location and quantity feed both sides, so both are recomputed; a change to From
		/// or To recomputes only its own side.
		/// </summary>
		private void ddFlock_ValueChanged(object sender, EventArgs e)
		{
			CalculateFrom();
			CalculateTo();
		}

		private void ddLocation_ValueChanged(object sender, EventArgs e)
		{
			CalculateFrom();
			CalculateTo();
		}

		private void ddFrom_ValueChanged(object sender, EventArgs e)
		{
			CalculateFrom();
		}

		private void ddTo_ValueChanged(object sender, EventArgs e)
		{
			CalculateTo();
		}

		private void numQty_ValueChanged(object sender, EventArgs e)
		{
			CalculateFrom();
			CalculateTo();
		}

		private void ddLocation_Validating(object sender, CancelEventArgs e)
		{
			Location_Validation();
		}

		private void ddFlock_Validating(object sender, CancelEventArgs e)
		{
			Flock_Validation();
		}

		private void ddFrom_Validating(object sender, CancelEventArgs e)
		{
			From_Validation();
		}

		private void numQty_Validating(object sender, CancelEventArgs e)
		{
			Qty_Validation();
		}

		private void ddTo_Validating(object sender, CancelEventArgs e)
		{
			To_Validation();
		}

		private void Location_Validation()
		{
			ClearError(Page.BasicDetails, ddLocation);
			if (ddLocation.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location"), ddLocation, lblLocation);
			}
		}

		private void Flock_Validation()
		{
			ClearError(Page.BasicDetails, ddFlock);
			if (ddFlock.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
			}
		}

		private void From_Validation()
		{
			ClearError(Page.BasicDetails, ddFrom);
			if (ddFrom.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Sheep type converted from"), ddFrom, lblSheepType);
			}
		}

		private void Qty_Validation()
		{
			ClearError(Page.BasicDetails, numQty);
			// The number editor is checked through Extensions.Empty and not through an Empty
			// property.
			if (Extensions.Empty(numQty))
			{
				// The From, To and quantity errors all point at the shared sheep type label.
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Number of sheep retained"), numQty, lblSheepType);
			}
		}

		private void To_Validation()
		{
			ClearError(Page.BasicDetails, ddTo);
			if (ddTo.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Sheep type converted to"), ddTo, lblSheepType);
			}
		}

		/// <summary>
		/// Shared KeyUp handler for the entry controls; keys are passed on to NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Page indices used both when adding panels and when matching e.Index in the wizard
		/// events.
		/// </summary>
		private static class Page
		{
			public const int BasicDetails = 0;
			public const int Notes = 1;
			public const int Summary = 2;
		}
	}
}
