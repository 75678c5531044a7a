/*
 * Runs a wizard that adds one location. The first page offers location-type buttons. Each button
 * presets the premises activity and the holding choice, may prefill fields from a premises search,
 * and then moves to the next page. Country, activity and holding changes feed RefreshInputs, which
 * shows or hides the holding-number and slaughterhouse inputs. OnWizardValidation checks the
 * basic-details page and the optional haulier page using error groups keyed by the Page indices.
 * Save writes the Location and, if requested, a haulier Person on one connection, committing after
 * both updates.
 */
using Db = RalveLia.Data.Db;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Contacts.Enums;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Data.Net;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Contacts.CountryItems;
using RalveLia.Contacts.PremisesActivityItems;
using ValraLin.Forms;

namespace RalveLia.Contacts.LocationItems
{
	public partial class frmAddLocation : WizardForm
	{
		public frmAddLocation()
		{
			InitializeComponent();
			SetHeader("Add Location");
			
			// Back and Next stay off on the type page, because the type buttons themselves advance
			// the wizard and then switch both buttons on.
			BackButtonEnabled(false);
			NextButtonEnabled(false);

			ddHaulierType.Populate(HaulierType.ValuePairs(true));

			btnYourFarm.LoadImages(Common.Images.Size48x48.Normal.FarmGreen, Common.Images.Size48x48.Hot.FarmGreen);
			btnExternalFarm.LoadImages(Common.Images.Size48x48.Normal.FarmRed, Common.Images.Size48x48.Hot.FarmRed);
			btnMarket.LoadImages(Common.Images.Size48x48.Normal.Auction, Common.Images.Size48x48.Hot.Auction);
			btnSlaughterhouse.LoadImages(Common.Images.Size48x48.Normal.Butchery, Common.Images.Size48x48.Hot.Butchery);
			btnOther.LoadImages(Common.Images.Size48x48.Normal.LocationBlue, Common.Images.Size48x48.Hot.LocationBlue);
			btnEmail.LoadImages(ValraLin.Images.Size20x20.Normal.Email, ValraLin.Images.Size20x20.Hot.Email);

            ddHaulierType.Value = 0;

			// The haulier panel is not registered here; chkCreateHaulier_CheckedChanged adds it
			// under Page.Haulier only while that box is ticked.
			wizard.AddPanel(Page.LocationType, pnlLocationType);
			wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
			wizard.AddPanel(Page.ContactDetails, pnlContactDetails);

			// Notes
			if (Settings.Shared.WizardPage.LocationNotes)
			{
				// The notes page is registered only when the shared setting is on; OnClickSettings
				// can toggle it later through PageVisibility.
				wizard.AddPanel(Page.Notes, pnlNotes);
			}

			wizard.AddPanel(Page.Summary, pnlSummary);

            btnOther.Focus();
		}

		/// <summary>
		/// These indices serve both as wizard panel keys and as the groups passed to ClearErrors,
		/// AddError and CheckValidation, so a page and its errors must share one value.
		/// </summary>
		private static class Page
		{
			public const int LocationType = 0;
			public const int BasicDetails = 1;
			public const int ContactDetails = 2;
			public const int Haulier = 3;
			public const int Notes = 4;
			public const int Summary = 5;
		}

		/// <summary>
		/// Set only by Save; it stays null until a save has run.
		/// </summary>
		public Data.Contacts.Location MainLocation { get; private set; }

		#region Methods

		/// <returns>True if validation passes successfully</returns>
		private bool ValidationBasicDetails()
		{
			// All errors for the page are cleared first; then each field check adds its own errors
			// and CheckValidation decides the result from what remains.
			ClearErrors(Page.BasicDetails);

			Country_Validation();
			PremisesActivity_Validation();
			LocationName_Validation();
			HoldingNumber_Validation();

			return (CheckValidation(Page.BasicDetails));
		}

		/// <returns>True if validation passes successfully</returns>
		private bool ValidationHaulier()
		{
			ClearErrors(Page.Haulier);

			HaulierType_Validation();

			return (CheckValidation(Page.Haulier));
		}

		/// <summary>
		/// Save
		/// </summary>
		protected override void Save()
		{
			Status = "Saving Location";

			using (CyvirenConnection pc = Db.Farm.Connection.DbConnection)
			{
				pc.Open(true);

				// The holding number is chosen in this order: the selected holding's number if the
				// dropdown has a holding; else the cleaned text box value if HoldingNumberAllowed;
				// else empty. For example, an external farm outside Great Britain saves an empty
				// number even if text was typed. The slaughterhouse number is kept only when the
				// activity is a slaughterhouse.
				MainLocation = new Location
				{
					Holding = ddHolding.HoldingId,
					Country = ddCountry.Country,
					PremisesActivity = ddPremisesActivity.ActivityCode,
					LocationName = txtLocationName.Text,
                    HoldingNumber = !ddHolding.Empty ?
						ddHolding.SelectedHolding().HoldingNumber :
						HoldingNumberAllowed() ? txtHoldingNumber.Clean : string.Empty,
					SlaughterhouseNumber = PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode) ? txtSlaughterhouseNumber.Text : string.Empty,
					Address1 = txtAddress1.Text,
					Address2 = txtAddress2.Text,
					Address3 = txtAddress3.Text,
					Address4 = txtAddress4.Text,
					Address5 = txtAddress5.Text,
					Postcode = txtPostcode.Text,
					Telephone = txtTelephone.Text,
					Mobile = txtMobile.Text,
					Email = txtEmail.Text,
					ShowInDropDown = chkDropDown.Checked,
					LocationNotes = pnlNotes.Notes,
					OwnerFirstName = txtOwnerFirstName.Text,
					OwnerSurname = txtOwnerSurname.Text
				};

				MainLocation.Update();

				if (chkCreateHaulier.Checked)
				{
					// The haulier reuses the location's name, address and phone fields, and takes
					// HoldingNumber from MainLocation so it gets the same resolved value. Fax,
					// haulage and cost fields come only from the haulier and contact pages.
					Person haulier = new Person
					{
						ContactName = txtLocationName.Text,
						HoldingNumber = MainLocation.HoldingNumber,
						Address1 = txtAddress1.Text,
						Address2 = txtAddress2.Text,
						Address3 = txtAddress3.Text,
						Address4 = txtAddress4.Text,
						Address5 = txtAddress5.Text,
						Postcode = txtPostcode.Text,
						Telephone = txtTelephone.Text,
						Fax = txtFax.Text,
						Mobile = txtMobile.Text,
						Email = txtEmail.Text,
						HaulageNumber = txtHaulageNumber.Text,
						VehicleReg = txtVehicleReg.Text,
						ShowInDropDown = chkHaulierDropDown.Checked,
						IsHaulier = true,
						HaulierType = ddHaulierType.Value,
						HaulageCostCattle = numHaulageCostCattle.RawValue,
						HaulageCostCattleEach = numHaulageCostCattle.IsEachMode,
						HaulageCostSheep = numHaulageCostSheep.RawValue,
						HaulageCostSheepEach = numHaulageCostSheep.IsEachMode
					};

					haulier.Update();

					// The new haulier is added to the in-memory contact list only after its Update
					// call has run.
					Globals.Contacts.Add(haulier);
				}

				// The commit runs only after the location and any haulier have both been updated
				// inside this connection scope.
				pc.Commit();
			}
		}

		/// <summary>
		/// OnShown
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			// Runs once the form is visible, so the holding-number and slaughterhouse panels match
			// the dropdowns' starting values.
			RefreshInputs();
		}

		/// <summary>
		/// OnClickSettings
		/// </summary>
		protected override void OnClickSettings(EventArgs e)
		{
			base.OnClickSettings(e);

			using (frmAddLocationSettings form = new frmAddLocationSettings())
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					// Only an OK result re-applies the notes setting; a cancelled settings dialog
					// leaves the page set unchanged.
					PageVisibility(Page.Notes, Settings.Shared.WizardPage.LocationNotes, pnlNotes);
				}
			}
		}

		/// <summary>
		/// OnWizardValidation
		/// </summary>
		protected override void OnWizardValidation(WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);

			// Only BasicDetails and Haulier get checks here; every other page keeps whatever
			// e.Passed the base call left.
			switch (e.Index)
			{
				case Page.BasicDetails:
					e.Passed = ValidationBasicDetails();
					break;

				case Page.Haulier:
					e.Passed = ValidationHaulier();
					break;
			}
		}

		/// <summary>
		/// OnWizardAfterNavigation
		/// </summary>
		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);

			switch (e.Index)
			{
				case Page.BasicDetails:
					ActiveControl = txtLocationName;
					break;

				case Page.Notes:
					ActiveControl = pnlNotes;
					break;

				case Page.Summary:
					// The count is always 1 with the unit "locations". The holding line shows the
					// text box's formatted value, whichever holding source Save later uses.
					summaryBox.Fill(1,
						string.Concat("Name: ", txtLocationName.Text),
						string.Concat("Holding: ", txtHoldingNumber.Formatted),
						string.Concat("Telephone: ", txtTelephone.Text));
					break;
			}
		}

		/// <summary>
		/// HoldingNumberAllowed
		/// </summary>
		private bool HoldingNumberAllowed()
		{
			// No choice by to have a holding select
			if (!ddHolding.Empty)
			{
				// A selected holding supplies its own number, so the typed number is neither shown
				// nor checked.
				return false;
			}

			// Enum is set to default values
			if (ddPremisesActivity.Empty || ddCountry.Empty)
			{
				// Both selections are needed before a decision is made. For example, with no
				// holding, activity "AH" and a Great Britain country, the method returns true;
				// with any other country it returns false.
				return false;
			}

			// Holding number allowed if Great Britain
			return CountryCode.IsGreatBritain(ddCountry.Country);
		}

		/// <summary>
		/// Set the input visibility based on criteria
		/// </summary>
		private void RefreshInputs()
		{
			// Holding number
			pnlHoldingNumber.Visible = HoldingNumberAllowed();

			// Slaughterhouse number
			pnlSlaughterhouseNumber.Visible = PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode);

			// Slaughterhouse labels 
			lblHoldingNumber.StyleSetName = (PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode) ? "OptionalLabel" : "MandatoryLabel");

			// FInd holding number button
			btnFindHoldingNumber.Visible = LocationNumber.Available(ddCountry.Country, ddPremisesActivity.ActivityCode);
		}

		#endregion

		#region Events

		private void btnYourFarm_Click(object sender, EventArgs e)
		{
			// Only this type keeps the holding dropdown visible; a holding chosen there later
			// drives the saved holding number and the country cross-check.
			pnlHolding.Visible = true;

			ddPremisesActivity.ActivityCode = "AH";

			wizard.Next();

			BackButtonEnabled(true);
			NextButtonEnabled(true);
		}

		private void btnExternalFarm_Click(object sender, EventArgs e)
		{
			pnlHolding.Visible = false;
			// Resetting to -1 clears any holding picked on an earlier pass through the wizard, so
			// it cannot leak into validation or Save.
			ddHolding.HoldingId = -1;

			ddPremisesActivity.ActivityCode = "AH";

			wizard.Next();

			BackButtonEnabled(true);
			NextButtonEnabled(true);
		}

		private void btnMarket_Click(object sender, EventArgs e)
		{
			// The search is opened with the market code. A cancelled dialog leaves the wizard on
			// the type page; OK advances even when nothing was selected.
			using (frmFindPremises form = new frmFindPremises("MRK"))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					pnlHolding.Visible = false;
					ddHolding.HoldingId = -1;

					ddPremisesActivity.ActivityCode = "MRK";

					if (form.Selected != null)
					{
						txtLocationName.Text = form.Selected.PremisesName;
						txtHoldingNumber.Text = form.Selected.HoldingNumber;
						ddCountry.Country = form.Selected.Country;
						txtAddress1.Text = form.Selected.Address1;
						txtAddress2.Text = form.Selected.Address2;
						txtAddress3.Text = form.Selected.Address3;
						txtAddress4.Text = form.Selected.Address4;
						txtAddress5.Text = form.Selected.Address5;
						txtPostcode.Text = form.Selected.Postcode;
						txtTelephone.Text = form.Selected.Telephone;

						// These run at once so errors in the prefilled data appear before the user
						// reaches the page.
						LocationName_Validation();
						HoldingNumber_Validation();
						Country_Validation();
					}

					wizard.Next();

					BackButtonEnabled(true);
					NextButtonEnabled(true);
				}
			}
		}

		private void btnSlaughterhouse_Click(object sender, EventArgs e)
		{
			// Same flow as the market search, but it also fills the slaughterhouse number, whose
			// panel is shown because the activity becomes a slaughterhouse.
			using (frmFindPremises form = new frmFindPremises("SH"))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					pnlHolding.Visible = false;
					ddHolding.HoldingId = -1;

					ddPremisesActivity.ActivityCode = "SH";

					if (form.Selected != null)
					{
						txtLocationName.Text = form.Selected.PremisesName;
						txtHoldingNumber.Text = form.Selected.HoldingNumber;
						txtSlaughterhouseNumber.Text = form.Selected.SlaughterNumber;
						ddCountry.Country = form.Selected.Country;
						txtAddress1.Text = form.Selected.Address1;
						txtAddress2.Text = form.Selected.Address2;
						txtAddress3.Text = form.Selected.Address3;
						txtAddress4.Text = form.Selected.Address4;
						txtAddress5.Text = form.Selected.Address5;
						txtPostcode.Text = form.Selected.Postcode;
						txtTelephone.Text = form.Selected.Telephone;

						LocationName_Validation();
						HoldingNumber_Validation();
						Country_Validation();
					}

					wizard.Next();

					BackButtonEnabled(true);
					NextButtonEnabled(true);
				}
			}
		}

		/// <summary>
		/// Unlike the other types, the premises activity is left as it was, so the user picks it on
		/// the next page.
		/// </summary>
		private void btnOther_Click(object sender, EventArgs e)
		{
			pnlHolding.Visible = false;
			ddHolding.HoldingId = -1;

			wizard.Next();

			BackButtonEnabled(true);
			NextButtonEnabled(true);
		}

		private void btnFindHoldingNumber_Click(object sender, EventArgs e)
		{
			// The lookup is scoped by the current country and activity. RefreshInputs shows this
			// button only when LocationNumber.Available is true for that pair.
			using (frmFindHoldingNumber form = new frmFindHoldingNumber(ddCountry.Country, ddPremisesActivity.ActivityCode))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					// The result is written through Formatted rather than Text, and it also
					// replaces the location name.
					txtHoldingNumber.Formatted = form.SelectedLocation.HoldingNumber;
					txtLocationName.Text = form.SelectedLocation.LocationName;
				}
			}
		}

		private void btnEmail_Click(object sender, EventArgs e)
		{
			// An empty address opens nothing.
			if (!txtEmail.Empty())
			{
				Internet.OpenEmail(txtEmail.Text);
			}
		}

		private void chkCreateHaulier_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCreateHaulier.Checked)
			{
				// Ticking adds the haulier page and unticking removes it, so ValidationHaulier
				// only runs while a haulier will be created.
				wizard.AddPanel(Page.Haulier, pnlHaulier);
			}
			else
			{
				wizard.RemovePanel(Page.Haulier);
			}
		}

		private void ddHolding_ValueChanged(object sender, EventArgs e)
		{
			// Any of the three dropdowns changing re-runs RefreshInputs, because the holding,
			// activity and country together decide what is visible.
			RefreshInputs();
		}

		private void ddPremisesActivity_ValueChanged(object sender, EventArgs e)
		{
			RefreshInputs();
		}

		private void ddCountry_ValueChanged(object sender, EventArgs e)
		{
			RefreshInputs();
		}

		private void ddCountry_Validating(object sender, CancelEventArgs e)
		{
			Country_Validation();
		}

		private void ddPremisesActivity_Validating(object sender, CancelEventArgs e)
		{
			PremisesActivity_Validation();
		}

		private void txtLocationName_Validating(object sender, CancelEventArgs e)
		{
			LocationName_Validation();
		}

		private void txtHoldingNumber_Validating(object sender, CancelEventArgs e)
		{
			HoldingNumber_Validation();
		}

		private void ddHaulierType_Validating(object sender, CancelEventArgs e)
		{
			HaulierType_Validation();
		}

		private void Country_Validation()
		{
			ClearError(Page.BasicDetails, ddCountry);

			// A missing country stops the check early, because the holding comparison needs a
			// country to compare with.
			if (ddCountry.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Country", ValraLin.Data.Validation.Severity.Error), ddCountry, lblCountry);
				return;
			}

			// This check applies only when a holding is selected; its country must equal the
			// chosen one.
			if (!ddHolding.Empty && ddHolding.SelectedHolding().Country != ddCountry.Country)
			{
				AddError(Page.BasicDetails, new ValidationItem("Country does not match the holding", ValraLin.Data.Validation.Severity.Error), ddCountry, lblCountry);
			}
		}

		private void PremisesActivity_Validation()
		{
			ClearError(Page.BasicDetails, ddPremisesActivity);

			if (ddPremisesActivity.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Premises type", ValraLin.Data.Validation.Severity.Error), ddPremisesActivity, lblPremisesActivity);
			}
		}

		private void LocationName_Validation()
		{
			ClearError(Page.BasicDetails, txtLocationName);

			if (txtLocationName.Empty())
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Location name", ValraLin.Data.Validation.Severity.Error), txtLocationName, lblContactName);
			}
		}

		/// <summary>
		/// HoldingNumber_Validation
		/// </summary>
		private void HoldingNumber_Validation()
		{
			ClearError(Page.BasicDetails, txtHoldingNumber);

			// When no number is allowed (a holding is selected, a selection is missing, or the
			// country is outside Great Britain), no holding-number error is raised.
			if (!HoldingNumberAllowed())
			{
				return;
			}

			// Slaughterhouse
			if (PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode))
			{
				// For slaughterhouses the number is optional; only a filled-in value is checked
				// against the ending rule, and a mismatch is only a warning.
				if (txtHoldingNumber.Empty())
				{
					return;
				}

				// Note: Slaughterhouse, market and showground holding numbers all end in 8NNN
				if (PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode) && !HoldingNumber.IsAbbatoirMartShow(txtHoldingNumber.Clean))
				{
					AddError(Page.BasicDetails, new ValidationItem("Slaughterhouse holding number should end with 8NNN", ValraLin.Data.Validation.Severity.Warning), txtHoldingNumber, lblHoldingNumber);
				}
			}
			// Normal
			else
			{
				// For all other activities the number is required, must be valid for the country,
				// and its country must match the dropdown. Each of these failures returns at once,
				// so only the first problem is reported.
				if (txtHoldingNumber.Empty())
				{
					AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Holding number"), txtHoldingNumber, lblHoldingNumber);
					return;
				}

				if (!HoldingNumber.IsValid(txtHoldingNumber.Clean, true))
				{
					AddError(Page.BasicDetails, new ValidationItem("Please enter a valid holding number"), txtHoldingNumber, lblHoldingNumber);
					return;
				}
				
				if (txtHoldingNumber.Country != ddCountry.Country)
				{
					AddError(Page.BasicDetails, new ValidationItem("Holding number does not match country"), txtHoldingNumber, lblHoldingNumber);
					return;
				}

				// Note: Slaughterhouse, market, showground holding numbers all end in 8NNN
				if (PremisesActivity.IsMarket(ddPremisesActivity.ActivityCode) && !HoldingNumber.IsAbbatoirMartShow(txtHoldingNumber.Clean))
				{
					AddError(Page.BasicDetails, new ValidationItem("Market holding number should end with 8NNN ", ValraLin.Data.Validation.Severity.Warning), txtHoldingNumber, lblHoldingNumber);
					return;
				}
				else if (PremisesActivity.IsShowground(ddPremisesActivity.ActivityCode) && !HoldingNumber.IsAbbatoirMartShow(txtHoldingNumber.Clean))
				{
					AddError(Page.BasicDetails, new ValidationItem("Showground holding number should end with 8NNN ", ValraLin.Data.Validation.Severity.Warning), txtHoldingNumber, lblHoldingNumber);
					return;
				}
				else if (HoldingNumber.IsAbbatoirMartShow(txtHoldingNumber.Clean) && !PremisesActivity.IsMarketSlauhgterhouseShowground(ddPremisesActivity.ActivityCode))
				{
					AddError(Page.BasicDetails, new ValidationItem("Holding number ending 8NNN should be a market, slaughterhouse or showground", ValraLin.Data.Validation.Severity.Warning), txtHoldingNumber, lblHoldingNumber);
				}
			}
		}

		private void HaulierType_Validation()
		{
			ClearError(Page.Haulier, ddHaulierType);

			// An empty haulier type is an error, so the haulier page cannot pass without one.
			if (ddHaulierType.Empty)
			{
				AddError(Page.Haulier, ValidationMessage.MissingSelect("Haulier type", ValraLin.Data.Validation.Severity.Error), ddHaulierType, lblHaulierType);
			}
		}
		
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			// Every input's KeyUp is routed here and passed to the base form's NavigateControl.
			NavigateControl(sender, e);
		}

		#endregion
	}
}
