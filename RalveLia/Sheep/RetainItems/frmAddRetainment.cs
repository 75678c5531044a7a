using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin;
using DialogSectionHeader = ValraLin.Controls.DialogSectionHeader;
using YesNoRadio = ValraLin.Controls.Editors.YesNoRadio;

using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using RalveLia.Data.Users.Login;
using RalveLia.Data.Validation.Sheep;
using RalveLia.Sheep.EartagItems;
using ValraLin.Controls.DropDowns;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Sheep.RetainItems
{
	public partial class frmAddRetainment : ValraLin.Forms.WizardForm
	{
		#region Page
		/// <summary>
		/// Page indexes the wizard is keyed on. Identification is only added while tags are
		/// recorded, and Notes only when the setting allows it, so the visible steps can skip
		/// numbers.
		/// </summary>
		private static class Page
		{
			public const int BasicDetails = 0;
			public const int Identification = 1;
			public const int Notes = 2;
			public const int Summary = 3;
		}

		#endregion
		#region Constructor

		/// <summary>
		/// Creates an instance of the 'frmAddRetainment' form.
		/// </summary>
		public frmAddRetainment()
		{
			InitializeComponent();

			SetHeader("Add Retainment");

			pnlEartags.Preparation(5, 0);
			picArrow.Image = Common.Images.Other.Manager.ArrowDownGreen31x64;

			Infragistics.Win.Appearance tmp;

			tmp = new Infragistics.Win.Appearance
				{
					BackColor = Color.White,
					ForeColor = Color.Black,
					TextHAlign = HAlign.Center
				};
			positive = tmp;

			tmp = new Infragistics.Win.Appearance
				{
					BackColor = Color.Red,
					ForeColor = Color.White,
					TextHAlign = HAlign.Center
				};
			negative = tmp;

			lblFromBefore.Appearance = positive;
			lblToBefore.Appearance = positive;
			lblFromAfter.Appearance = positive;
			lblToAfter.Appearance = positive;

			dtpRetain.Value = DateTime.Today;
			ddLocation.LocationId = Settings.Sheep.Farm;
			ddFlock.FlockId = Settings.Sheep.Flock;
			ddBreed.Text = Settings.Sheep.Breed;
			// Setting the default here can decide, through optTags_ValueChanged, whether the
			// Identification page is present.
			optTags.TriStateValue = Settings.Sheep.RetainmentRecordTags;

			wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);

			if (Settings.Sheep.WizardPage.RetainmentNotes)
			{
				wizard.AddPanel(Page.Notes, pnlNotes);
			}

			wizard.AddPanel(Page.Summary, pnlSummary);

			ActiveControl = dtpRetain;
		}
		#endregion
		#region Readonly vars

		private readonly Infragistics.Win.Appearance positive;
		private readonly Infragistics.Win.Appearance negative;

		#endregion
		#region Vars

		private RetainmentDummy partner;

		#endregion
		#region Properties

		/// <summary>
		/// Gets the retainment data item
		/// </summary>
		public Retainment Retainment { get; private set; }

		#endregion
		#region Private methods

		/// <summary>
		/// Validates the 'Basic details' page of the wizard
		/// </summary>
		private bool ValidationBasicDetails()
		{
			// Every field check runs, even after one fails, so all errors on the page are shown at
			// once.
			ClearErrors(Page.BasicDetails);

			Location_Validation();
			Flock_Validation();
			Tags_Validation();
			FromTags_Validation();
			ToTags_Validation();
			FromQty_Validation();
			Qty_Validation();
			ToQty_Validation();

			return CheckValidation(Page.BasicDetails);
		}

		/// <summary>
		/// Validates the 'Identification' page of the wizard
		/// </summary>
		private bool ValidationIdentification()
		{
			ClearErrors(Page.Identification);
			
			AddErrorRange(Page.Identification, pnlEartags.Validation());

			return CheckValidation(Page.Identification);
		}

		/// <summary>
		/// Calculates the available number of animals for from
		/// </summary>
		private void CalculateFrom()
		{
			// Until flock, location and type are all chosen, the labels keep their last figures
			// (the designer shows "-").
			if (ddFlock.Empty || ddLocation.Empty || ddFromQty.Empty)
			{
				return;
			}

			var num = FlockFactory.CountSheepType(ddFromQty.TypeId, ddFlock.FlockId, ddLocation.HoldingId);

			lblFromBefore.Text = num.ToString();
			// The after figure is the stock left in the old type; for example 10 before with 3
			// retained gives 7.
			lblFromAfter.Text = (num - numQty.AsInteger).ToString();

			lblFromBefore.Appearance = num < 0 ? negative : positive;
			// A negative result is the only text that starts with "-", so this shows red when more
			// are retained than are held.
			lblFromAfter.Appearance = lblFromAfter.Text.StartsWith("-") ? negative : positive;
		}

		/// <summary>
		/// Calculates the available number of animals for to
		/// </summary>
		private void CalculateTo()
		{
			if (ddFlock.Empty || ddLocation.Empty || ddToQty.Empty)
			{
				return;
			}

			var num = FlockFactory.CountSheepType(ddToQty.TypeId, ddFlock.FlockId, ddLocation.HoldingId);

			lblToBefore.Text = num.ToString();
			// The new type gains what the old type loses; for example 4 before with 3 retained
			// gives 7.
			lblToAfter.Text = (num + numQty.AsInteger).ToString();

			lblToBefore.Appearance = num < 0 ? negative : positive;
			lblToAfter.Appearance = lblToAfter.Text.StartsWith("-") ? negative : positive;
		}
		#endregion
		#region Protected methods

		protected override void Save()
		{
			Status = "Preparing Save";

			// One id ties the two event rows and any ear tag rows together, so all three can be
			// found as a single retainment.
			var groupid = Guid.NewGuid().ToString("N");

			// In tag mode the count is the number of animals picked on the Identification page,
			// and the count-mode controls are ignored.
			var tempItem = optTags.Value ? pnlEartags.TotalAnimals : numQty.AsInteger;
			var tempBefore = optTags.Value ? ddFromTags.TypeId : ddFromQty.TypeId;
			var tempLater = optTags.Value ? ddToTags.TypeId : ddToQty.TypeId;
			var tags = optTags.Value;

			// A retainment is stored as a pair of rows: this one adds the animals to the new type
			// (multiplier 1), and the partner takes the same number off the old type (multiplier
			// -1).
			Retainment = new Retainment();
			partner = new RetainmentDummy();

			partner.GroupId = Retainment.GroupId = groupid;
			partner.FlockId = Retainment.FlockId = ddFlock.FlockId;
			partner.EventDate = Retainment.EventDate = dtpRetain.Value;
			partner.Holding = Retainment.Holding = ddLocation.HoldingId;
			partner.Breed = Retainment.Breed = ddBreed.Text;
			partner.EventLocation = Retainment.EventLocation = ddLocation.LocationId;

			partner.TagStorage = Retainment.TagStorage = tags ? 1 : 0;
			Retainment.SheepTypeId = tempLater;
			Retainment.Qty = tempItem;
			Retainment.Multiplier = 1;
			Retainment.OriginalType = tempBefore;
			Retainment.Notes = pnlNotes.Notes1;

			partner.SheepTypeId = tempBefore;
			partner.Qty = tempItem;
			partner.Multiplier = -1;
			partner.ChangedTo = tempLater;

			var flock = ddFlock.SelectedFlock();
			// The flock notes are added here but only saved by flock.Update inside the transaction
			// below.
			flock.AppendNotes(pnlNotes.Notes2);

			// Every write below shares one connection and is only committed at the end, so the
			// pair, the tags and the flock notes are saved together.
			using (var db = Data.Db.Farm.Connection.DbConnection)
			{
				db.Open(true);

				Status = "Recording Retainment";
				// This must run before the partner is linked, because EventId is read from the
				// retainment only after its Update.
				Retainment.Update();
				partner.PartnerId = Retainment.EventId;

				partner.Update();

				// The tag rows are linked to the events through groupid, not through EventId.
				pnlEartags.Save(groupid, ProgressSet);

				flock.Update();
				db.Commit();
			}
		}

		/// <summary>
		/// The user has clicked the settings button; allow the setting to be changed.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClickSettings(EventArgs e)
		{
			base.OnClickSettings(e);

			using (var form = new frmAddRetainmentSettings())
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					// A field is reset to the new default only while it still holds the old
					// default, so values the user has changed are kept.
					if (ddLocation.LocationId == form.OriginalFarm)
					{
						ddLocation.LocationId = Settings.Sheep.Farm;
					}

					if (ddFlock.FlockId == form.OriginalFlock)
					{
						ddFlock.FlockId = Settings.Sheep.Flock;
					}
					if (ddBreed.Text == form.OriginalBreed)
					{
						ddBreed.Text = Settings.Sheep.Breed;
					}
					if (ddBreed.Text == form.OriginalBreed)
					{
						ddBreed.Text = Settings.Sheep.Breed;
					}
					if (optTags.TriStateValue == form.OriginalRecordTags)
					{
						optTags.TriStateValue = Settings.Sheep.RetainmentRecordTags;
					}

					// Adds or removes the Notes page to follow the notes setting that was just
					// changed.
					PageVisibility(Page.Notes, Settings.Sheep.WizardPage.RetainmentNotes, pnlNotes);
				}
			}
		}

		/// <summary>
		/// The form is closing; spurn any objects
		/// </summary>
		protected override void OnDispose(bool disposing)
		{
			// The two appearances are shared by all four stock labels, so they are disposed once
			// here rather than by each label.
			base.OnDispose(disposing);

			positive?.Dispose();
			negative?.Dispose();
		}

		/// <summary>
		/// The user has altered the index of the wizard, and validation is being ran
		/// </summary>
		protected override void OnWizardValidation(ValraLin.Forms.Wizard.WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);

			// Only Basic details and Identification have checks; Notes and Summary are not
			// validated here.
			switch (e.Index)
			{
				case Page.BasicDetails:
					e.Passed = ValidationBasicDetails();
					break;

				case Page.Identification:
					e.Passed = ValidationIdentification();
					break;
			}
		}

		/// <summary>
		/// The user has navigated to a new index of the wizard
		/// </summary>
		protected override void OnWizardAfterNavigation(ValraLin.Forms.Wizard.WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);

			switch (e.Index)
			{
				case Page.BasicDetails:
					ReSizeForm(384);
					ActiveControl = dtpRetain;

					break;

				case Page.Identification:
					// The eartag page needs a much wider dialog than the other pages.
					ReSizeForm(752);
					break;

				case Page.Notes:
					ReSizeForm(384);
					ActiveControl = pnlNotes;
					break;

				case Page.Summary:
					ReSizeForm(384);
					summaryBox.Fill(optTags.Value ? pnlEartags.TotalAnimals : numQty.AsInteger, "Date: " + dtpRetain.ShortDate, "From: " + (optTags.Value ? ddFromTags.Text : ddFromQty.Text), "To: " + (optTags.Value ? ddToTags.Text : ddToQty.Text));
					break;
			}
		}
		#endregion
		#region Events

		#region Form Control Events
		/// <summary>
		/// Changes in tags value hide/show panels
		/// </summary>
		private void optTags_ValueChanged(object sender, EventArgs e)
		{
			// The tag choice is three-state. Nothing is shown until it is answered, and the eartag
			// page exists only for a Yes.
			if (optTags.IsEmpty) //Null
			{
				pnlTypes.Visible = false;
				pnlQty.Visible = false;
				wizard.RemovePanel(Page.Identification);
			}
			else if (optTags.Value)//True
			{
				pnlTypes.Visible = true;
				pnlQty.Visible = false;
				wizard.AddPanel(Page.Identification, pnlEartags);
			}
			else //False
			{
				pnlTypes.Visible = false;

				pnlQty.Visible = true;
				wizard.RemovePanel(Page.Identification);
			}
		}
		/// <summary>
		/// Changing the qty types, changes the eartags retrieval method
		/// </summary>
		private void ddFromTags_ValueChanged(object sender, EventArgs e)
		{
			// The eartag page lists animals of the chosen From type, so changing it changes which
			// tags can be picked.
			pnlEartags.ChangeMode(EartagPanelDataMode.SheepType, ddFromTags.SelectedSheepType());
		}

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

		#endregion
		#region Group Control Events

		/// <summary>
		/// The validating event used for the farm drop-down control.
		/// </summary>
		private void ddLocation_Validating(object sender, CancelEventArgs e)
		{
			Location_Validation();
		}

		/// <summary>
		/// The validating event used for the flock drop-down control.
		/// </summary>
		private void ddFlock_Validating(object sender, CancelEventArgs e)
		{
			Flock_Validation();
		}

		/// <summary>
		/// The validating event used for the Tags option.
		/// </summary>
		private void optTags_Validating(object sender, CancelEventArgs e)
		{
			Tags_Validation();
		}

		/// <summary>
		/// The validating event used for the From sheep type drop-down.
		/// </summary>
		private void ddFromTags_Validating(object sender, CancelEventArgs e)
		{
			FromTags_Validation();
		}

		/// <summary>
		/// The validating event used for the To sheep type drop-down.
		/// </summary>
		private void ddToTags_Validating(object sender, CancelEventArgs e)
		{
			ToTags_Validation();
		}

		/// <summary>
		/// The validating event used for the From sheep type.
		/// </summary>
		private void ddFromQty_Validating(object sender, CancelEventArgs e)
		{
			FromQty_Validation();
		}

		/// <summary>
		/// The validating event used for the Qty field.
		/// </summary>
		private void numQty_Validating(object sender, CancelEventArgs e)
		{
			Qty_Validation();
		}

		/// <summary>
		/// The validating event used for the To sheep type.
		/// </summary>
		private void ddToQty_Validating(object sender, CancelEventArgs e)
		{
			ToQty_Validation();
		}

		/// <summary>
		/// Runs the validation for the Location control
		/// </summary>
		private void Location_Validation()
		{
			ClearError(Page.BasicDetails, ddLocation);

			if (ddLocation.Empty)
			{
				AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Location"), ddLocation, lblLocation);
			}
		}

		/// <summary>
		/// Runs the validation for the Flock control
		/// </summary>
		private void Flock_Validation()
		{
			ClearError(Page.BasicDetails, ddFlock);

			if (ddFlock.Empty)
			{
				AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
			}

		}

		/// <summary>
		/// Runs the validation for the Tags control
		/// </summary>
		private void Tags_Validation()
		{
			ClearError(Page.BasicDetails, optTags);

			if(optTags.IsEmpty)
			{
				AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Record tags"), optTags, lblTags);
			}
		}

		/// <summary>
		/// Validates the Tags sheep type drop down menu
		/// </summary>
		private void FromTags_Validation()
		{
			ClearError(Page.BasicDetails, ddFromTags);

			// The tag-mode type lists are only required when tags are recorded.
			if(optTags.Value && ddFromTags.Empty)
			{
				AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Type from"), ddFromTags, lblFromTags);
			}
		}
		/// <summary>
		/// Validates the Tags sheep type drop down menu
		/// </summary>
		private void ToTags_Validation()
		{
			ClearError(Page.BasicDetails, ddToTags);

			if(optTags.Value && ddToTags.Empty)
			{
				AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Type to"), ddToTags, lblToTags);
			}
			else if(optTags.Value && ddFromTags.TypeId == ddToTags.TypeId)
			{
				AddError(Page.BasicDetails, new ValraLin.Validation.ValidationItem("Cannot retain to same type"), ddToTags, lblToTags);
			}
		}

		/// <summary>
		/// Vaslidates the From Qty drop down menu
		/// </summary>
		private void FromQty_Validation()
		{
			ClearError(Page.BasicDetails, ddFromQty);

			// The count-mode checks apply only when the tag question is answered No; an unanswered
			// question is reported by Tags_Validation.
			if(!optTags.IsEmpty && !optTags.Value && ddFromQty.Empty)
			{
				AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Sheep type converted from"), ddFromQty);
			}
		}
		/// <summary>
		/// Validates the QTY control
		/// </summary>
		private void Qty_Validation()
		{
			ClearError(Page.BasicDetails, numQty);

			if(!optTags.IsEmpty && !optTags.Value)
			{
				// A count of zero is rejected the same as an empty field.
				if(numQty.Empty() || numQty.AsInteger == 0)
				{
					AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Number of sheep retained"), numQty, lblSheepType);
				}
			}
		}

		/// <summary>
		/// Validates the To sheep type
		/// </summary>
		private void ToQty_Validation()
		{
			ClearError(Page.BasicDetails, ddToQty);

			if(!optTags.IsEmpty && !optTags.Value && ddToQty.Empty)
			{
				AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Sheep type converted to"), ddToQty);
			}
			else if(!optTags.IsEmpty && !optTags.Value && ddFromQty.TypeId == ddToQty.TypeId)
			{
				AddError(Page.BasicDetails, new ValraLin.Validation.ValidationItem("Cannot retain to same type"), ddToQty);
			}
		}

		#endregion
		#region Footer Events

		#region Navigation

		/// <summary>
		/// A keyboard button has been released; check to see if an arrow key has been pressed and change focus accordingly.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}
		#endregion

		#endregion

		#endregion
	}
}
