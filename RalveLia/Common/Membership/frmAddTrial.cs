/*
 * Runs a four-page wizard that registers a free trial: customer type, business details, newsletter
 * and lead source, then a terms summary. The Page constants tie each panel registered in the
 * constructor to its page check in OnWizardValidation, and each field rule also runs from that
 * control's Validating event. Answering yes on the first page leads to a login and restore instead
 * of registration. Save registers the trial with the remote service, stores the returned username
 * and password, then creates and fills a new local Access database, switching back to the previous
 * business profile if that local step fails. Typed details are written to Data.Settings.Trial on
 * close and reloaded by the constructor.
 */
using RalveLia.Data.FarmServices;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Drawing;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RalveLia.Common.Membership
{
	public partial class frmAddTrial : ValraLin.Forms.WizardForm 
	{
        #region Constructor

        public frmAddTrial() 
		{
			InitializeComponent();

			SetHeader("Welcome");
			Icon = Images.Icons.Manager.PhRalveLia;
			picLogo2.Image = picLogo.Image = Images.Logos.Normal.PhRalveLia160x160;
			chkTerms.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();
			chkPrivacy.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

			// Fills the lead-source list before any value is read; ddLeadSource_ValueChanged and
			// Save both switch on its int value.
			ddLeadSource.Populate(LeadSource.ValuePairs());
			
			// Prefills every field from Data.Settings.Trial, which OnFormClosing writes back, so a
			// reopened form shows what was last typed.
			txtBusinessName.Text = Data.Settings.Trial.BusinessName;
			// The holding number goes through Clean both here and in OnFormClosing, so the stored
			// value is in the same form the editor takes back.
			txtHoldingNumber.Clean = Data.Settings.Trial.HoldingNumber;
			txtForename.Text = Data.Settings.Trial.Forename;
			txtSurname.Text = Data.Settings.Trial.Surname;
			txtAddress1.Text = Data.Settings.Trial.Address1;
			txtAddress2.Text = Data.Settings.Trial.Address2;
			txtAddress3.Text = Data.Settings.Trial.Address3;
			txtAddress4.Text = Data.Settings.Trial.Address4;
			txtAddress5.Text = Data.Settings.Trial.Address5;
			txtPostcode.Text = Data.Settings.Trial.Postcode;
			txtTelephone.Text = Data.Settings.Trial.Telephone;
			txtEmail.Text = Data.Settings.Trial.Email;
			txtPromoCode.Text = Data.Settings.Trial.PromoCode;
			
			// Each of these labels holds the placeholder word in its designer or resource text,
			// and Replace puts the configured product name in its place.
			lblGreen.Replace("RalveLia", Data.Settings.Software.Product.Name);
			lblThankyou.Replace("RalveLia", Data.Settings.Software.Product.Name);
			lblPleaseTick.Replace("RalveLia", Data.Settings.Software.Product.Name);
			lnkNewsletter.Replace("RalveLia", Data.Settings.Software.Product.Name);

			lblHoldingNumberHelp.Appearance.Image = ValraLin.Images.Size24x24.Normal.Info;

			// Panels are registered under the Page constants (Customer 0 to Summary 3), and
			// e.Index in the wizard events below is matched against these same values.
			wizard.AddPanel(Page.Customer, pnlCustomerType);
			wizard.AddPanel(Page.Business, pnlBusiness);
			wizard.AddPanel(Page.Newsletter, pnlNewsletter);
			wizard.AddPanel(Page.Summary, pnlSummary);
		}

		#endregion
		#region Validate

		/// <summary>
		/// Each page check clears that page's errors, reruns every field rule for the page and lets
		/// CheckValidation decide the result, so errors left from earlier focus changes cannot
		/// linger or be missed.
		/// </summary>
		private bool ValidationCustomer()
        {
			ClearErrors(Page.Customer);
			ExistingCustomer_Validation();

			return CheckValidation(Page.Customer);
		}

		private bool ValidationBusiness()
		{
			ClearErrors(Page.Business);
			BusinessName_Validation();
			HoldingNumber_Validation();
			Forename_Validation();
			Surname_Validation();
			Address1_Validation();
			Address2_Validation();
			Postcode_Validation();
			Telephone_Validation();
			Email_Validation();

			return CheckValidation(Page.Business);
		}

		private bool ValidationNewsletter()
		{
			ClearErrors(Page.Newsletter);
			Newsletter_Validation();
			LeadSource_Validation();

			return CheckValidation(Page.Newsletter);
		}
		private bool ValidationSummary()
		{
			ClearErrors(Page.Summary);
			Terms_Validation();
			Privacy_Validation();

			return CheckValidation(Page.Summary);
		}

		#endregion

		/// <summary>
		/// Works in three stages: remote registration with retries, saving the returned
		/// credentials, then building the local database. Only a failure in the first stage throws;
		/// failures in the third are caught and reported.
		/// </summary>
		protected override void Save()
        {

			Status = "Contacting Server";

			List<FmConsent> consents = new List<FmConsent>();
			FmCustomer customer = new FmCustomer
			{
				HoldingNumber = txtHoldingNumber.Formatted,
				TradingTitle = txtBusinessName.Text,
				Surname = txtSurname.Text,
				ContactName = txtForename.Text,
				Address1 = txtAddress1.Text,
				Address2 = txtAddress2.Text,
				Address3 = txtAddress3.Text,
				Address4 = (txtAddress4.Text + " " + txtAddress5.Text).Trim().Truncate(50),
				Postcode = txtPostcode.Text,
				Telephone = txtTelephone.Text,
				Email = txtEmail.Text,
				FmComponents = 63
			};

			// Marketing consent is added only when the newsletter answer is yes; otherwise an
			// empty consents array is sent.
			if (chkNewsletter.Value)
			{
				consents.Add(new FmConsent
				{
					ConsentType = (int)ValraLin.Data.Enums.ConsentType.Marketing,
					ConsentGivenBy = txtForename.Text + " " + txtSurname.Text,
					ConsentVersion = 1,
					ConsentData = "Email:" + txtEmail.Text
				});
			}

			// Builds the lead-source text. For the two free-text choices the typed detail is
			// appended, so Other with "show" gives "Other (show)"; every other value uses
			// LeadSource.ToString and ignores txtLeadSource even if it still holds text.
			string leadSource;
			switch (ddLeadSource.Value)
			{
				case (int)ValraLin.Data.Enums.LeadSource.OtherSearchEngine:
					leadSource = "Other Search Engine (" + txtLeadSource.Text + ")";
					break;
				case (int)ValraLin.Data.Enums.LeadSource.Other:
					leadSource = "Other (" + txtLeadSource.Text + ")";
					break;
				default:
					leadSource = ValraLin.Data.Enums.LeadSource.ToString(ddLeadSource.Value);
					break;
			}


			// Calls AddTrial2 up to five times, with a new client per attempt and a 100 ms pause
			// after each null result. The first non-null customer replaces the local one and
			// carries the Username and Password used below.
			string error = null;
			for (int index = 0; index < 5; index++)
			{
				FmCustomer addedCustomer;

				using (var client = new BeldaVioClient())
				{
					addedCustomer = client.AddTrial2(new FmTrial
					{
						Customer = customer,
						Consents = consents.ToArray(),
						PromoCode = txtPromoCode.Text,
						LeadSource = leadSource.Truncate(60)
					}, out error);
				}

				if (addedCustomer != null)
				{
					customer = addedCustomer;
					break;
				}

				Thread.Sleep(100);
			}

			// error holds the out value of the last call made, including a successful one; if it
			// is non-null, Save throws here before any credentials or database work.
			if (error != null)
			{
				throw new Exception(error);
			}


			Status = "Creating Credentials";
			// Credentials are stored before the database step, so the catch below does not undo
			// them.
			using (var credentials = Data.Membership.Credentials.Load())
			{
				credentials.Active = true;
				credentials.IsDemo = true;
				credentials.Username = customer.Username;
				credentials.Password = customer.Password;
				credentials.Save();
			}


			// The current profile id is kept so the catch can switch back to it; the new profile
			// gets a fresh GUID, which also names the .mdb file created below.
			string profileId = Data.Globals.Profile.Id;
			Data.Globals.ChangeBusiness(new ValraLin.Data.Db.DbProfile(Guid.NewGuid().ToString(), (int)ValraLin.Data.Db.DbEngine.Access));


            try
            {
				Status = "Creating Database";

				// The .mdb is created in the data directory under the new profile id before
				// Database.Build runs.
				ValraLin.Data.CyvirenIO.CreateMdb(System.IO.Path.Combine(Data.Settings.Application.DataDirectory, Data.Globals.Profile.Id + ".mdb"));
				Data.Database.Build();

				Status = "Creating Business";

				// Copies the form values into Data.Globals.BusinessDetails, which the Save call
				// inside the connection then writes.
				PopulatBusiness();

				using (var connection = Data.Db.Farm.Connection.DbConnection)
				{
					// Business details, holding and location are written inside this connection
					// and committed together at the end; an exception before Commit skips it and
					// goes to the catch.
					connection.Open(true);

					Status = "Saving Business Details";

					Data.Globals.BusinessDetails.Save();

					// The herd number is stored without a prefix for cattle, while the sheep flock
					// number gets "UK" in front, the same text as the fixed label beside the box;
					// an empty herd number leaves both empty. The Farm Name field becomes the
					// holding name, and address and postcode pass through Truncate(40) and
					// Truncate(10).
					var holding = new Data.Contacts.Holding
					{
						HoldingName = txtAddress1.Text,
						HoldingNumber = txtHoldingNumber.Clean,
						CattleHerdNumber = txtHerdNumber.Text,
						SheepFlockNumber = txtHerdNumber.Empty() ? string.Empty : "UK" + txtHerdNumber.Text,
						Address1 = txtAddress2.Text.Truncate(40),
						Address2 = txtAddress3.Text.Truncate(40),
						Address3 = txtAddress4.Text.Truncate(40),
						Address4 = txtAddress5.Text.Truncate(40),
						Postcode = txtPostcode.Text.Truncate(10),
						IsCattleHolding = true,
						IsSheepHolding = true,
						Colour = new RandomColorGenerator().GetPastel(),
						Country = txtHoldingNumber.Country
					};
					holding.Update();

					// The location links to holding.HoldingId, read after holding.Update(), so the
					// holding has to be written first.
					new Data.Contacts.Location
					{
						LocationName = txtAddress1.Text,
						HoldingNumber = txtHoldingNumber.Clean,
						PremisesActivity = "AH",
						Address1 = txtAddress2.Text.Truncate(40),
						Address2 = txtAddress3.Text.Truncate(40),
						Address3 = txtAddress4.Text.Truncate(40),
						Address4 = txtAddress5.Text.Truncate(40),
						Postcode = txtPostcode.Text.Truncate(10),
						ShowInDropDown = true,
						Holding = holding.HoldingId,
						Country = txtHoldingNumber.Country
					}.Update();

					connection.Commit();
				}


				// The new profile becomes the current user only after the commit has succeeded.
				Data.Settings.Application.CurrentUserId = Data.Globals.Profile.Id;
				Data.Settings.Application.Save();

			}
			catch (Exception ex)
            {
				// Switches back to the profile saved before the new one was made, then shows the
				// error without rethrowing, so Save returns normally.
				Data.Globals.ChangeBusiness(new ValraLin.Data.Db.DbProfile(profileId, (int)ValraLin.Data.Db.DbEngine.Access));
				NotifyError("The trial has <span style=\"font-weight:bold; text-decoration:underline;\">not</span> been registered." +
							"<br/>" +
							"<br/>Please contact our friendly support team on " + Data.Settings.Software.Support.Telephone + ".", ex);
			}


			// Runs after both the success path and the handled failure.
			Licence.Version.AgreedLicence();
		}

		/// <summary>
		/// The contact name goes into Initials, and the calving start date is set to today.
		/// </summary>
		private void PopulatBusiness()
		{
			Data.Globals.BusinessDetails.BusinessName = txtBusinessName.Text;
			Data.Globals.BusinessDetails.HoldingNumber = txtHoldingNumber.Clean;
			Data.Globals.BusinessDetails.Initials = txtForename.Text;
			Data.Globals.BusinessDetails.Surname = txtSurname.Text;
			Data.Globals.BusinessDetails.Address1 = txtAddress1.Text;
			Data.Globals.BusinessDetails.Address2 = txtAddress2.Text;
			Data.Globals.BusinessDetails.Address3 = txtAddress3.Text;
			Data.Globals.BusinessDetails.Address4 = txtAddress4.Text;
			Data.Globals.BusinessDetails.Address5 = txtAddress5.Text;
			Data.Globals.BusinessDetails.Postcode = txtPostcode.Text;
			Data.Globals.BusinessDetails.Telephone = txtTelephone.Text;
			Data.Globals.BusinessDetails.Email = txtEmail.Text;

			Data.Globals.BusinessDetails.Cattle.CattleCalvingStartDate = DateTime.Today;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			Text = Data.Settings.Software.Product.Name;
		}

		/// <summary>
		/// Saves the typed details whatever the close reason, including after a successful Save or
		/// the existing-customer path.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			Data.Settings.Trial.BusinessName = txtBusinessName.Text;
			Data.Settings.Trial.HoldingNumber = txtHoldingNumber.Clean;
			Data.Settings.Trial.Forename = txtForename.Text;
			Data.Settings.Trial.Surname = txtSurname.Text;
			Data.Settings.Trial.Address1 = txtAddress1.Text;
			Data.Settings.Trial.Address2 = txtAddress2.Text;
			Data.Settings.Trial.Address3 = txtAddress3.Text;
			Data.Settings.Trial.Address4 = txtAddress4.Text;
			Data.Settings.Trial.Address5 = txtAddress5.Text;
			Data.Settings.Trial.Postcode = txtPostcode.Text;
			Data.Settings.Trial.Telephone = txtTelephone.Text;
			Data.Settings.Trial.Email = txtEmail.Text;
			Data.Settings.Trial.PromoCode = txtPromoCode.Text;

			Data.Settings.Trial.Save();
		}

		/// <summary>
		/// Maps the page index to its page check; an index outside Page leaves e.Passed as the base
		/// call set it.
		/// </summary>
		protected override void OnWizardValidation(ValraLin.Forms.Wizard.WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);
			
			switch (e.Index)
			{
				case Page.Customer:
					e.Passed = ValidationCustomer();
					break;
				case Page.Business:
					e.Passed = ValidationBusiness();
					break;
				case Page.Newsletter:
					e.Passed = ValidationNewsletter();
					break;
				case Page.Summary:
					e.Passed = ValidationSummary();
					break;
			}
		}

		/// <summary>
		/// Choosing yes on the first page cancels the move and shows a login. A cancelled login
		/// returns with navigation still cancelled, so the user stays on the page. After an OK
		/// login the form closes with OK whether or not Restore succeeded; when it did and the data
		/// directory holds files, the first file's name without extension becomes the current
		/// profile.
		/// </summary>
		protected override void OnWizardBeforeNavigation(ValraLin.Forms.Wizard.WizardBeforeNavigationEventArgs e)
		{
			base.OnWizardBeforeNavigation(e);

			if (e.Index == Page.Customer && optExistingCustomer.Value)
			{
				e.Cancel = true;
				using (var form = new frmLogin())
				{
					if (form.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					var restored = DataSecurity.Controller.Restore();
					if (restored)
					{
						var files = System.IO.Directory.GetFiles(Data.Settings.Application.DataDirectory);
						if (files.Any())
						{
							Data.Globals.ChangeBusiness(new ValraLin.Data.Db.DbProfile(System.IO.Path.GetFileNameWithoutExtension(files[0]), (int)ValraLin.Data.Db.DbEngine.Access));
							Data.Settings.Application.CurrentUserId = Data.Globals.Profile.Id;
							Data.Settings.Application.Save();
						}
					}
					

					DialogResult = DialogResult.OK;
				}
			}
		}

		protected override void OnWizardAfterNavigation(ValraLin.Forms.Wizard.WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);

			// Puts focus in the first business field each time that page is shown.
			if (e.Index == Page.Business)
			{
				ActiveControl = txtBusinessName;
			}
		}

		private void lnkTerms_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// Stops the control from following the link target, so only the licence dialog opens.
			e.OpenLink = false;
			using (var form = new Licence.frmLicence(true))
            {
				form.ShowDialog();
            }
		}

		private void lnkPrivacy_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			using (var form = new Licence.frmPrivacyPolicy())
			{
				form.ShowDialog();
			}
		}

		/// <summary>
		/// Shows the extra text box with a prompt only for the two free-text choices; any other
		/// value hides it but keeps its text.
		/// </summary>
		private void ddLeadSource_ValueChanged(object sender, EventArgs e)
		{
			switch (ddLeadSource.Value)
			{
				case (int)ValraLin.Data.Enums.LeadSource.OtherSearchEngine:
					txtLeadSource.Visible = true;
					txtLeadSource.NullText = "Which search engine?";
					break;
				case (int)ValraLin.Data.Enums.LeadSource.Other:
					txtLeadSource.Visible = true;
					txtLeadSource.NullText = "Where?";
					break;

				default:
					txtLeadSource.Visible = false;
					break;
			}
		}
		
		/*
		 * Validation
		 */

		private void optExistingCustomer_Validating(object sender, CancelEventArgs e)
		{
			// These Validating handlers only refresh the field's error; none sets e.Cancel, so
			// focus is never held on an invalid field.
			ExistingCustomer_Validation();
		}

		private void txtBusinessName_Validating(object sender, CancelEventArgs e)
		{
			BusinessName_Validation();
		}

		private void txtHoldingNumber_Validating(object sender, CancelEventArgs e)
		{
			HoldingNumber_Validation();
		}

		private void txtForename_Validating(object sender, CancelEventArgs e)
		{
			Forename_Validation();
		}

		private void txtSurname_Validating(object sender, CancelEventArgs e)
		{
			Surname_Validation();
		}

		private void txtAddress1_Validating(object sender, CancelEventArgs e)
		{
			Address1_Validation();
		}

		private void txtAddress2_Validating(object sender, CancelEventArgs e)
		{
			Address2_Validation();
		}

		private void txtPostcode_Validating(object sender, CancelEventArgs e)
		{
			Postcode_Validation();
		}

		private void txtTelephone_Validating(object sender, CancelEventArgs e)
		{
			Telephone_Validation();
		}

		private void txtEmail_Validating(object sender, CancelEventArgs e)
		{
			Email_Validation();
		}

		private void chkNewsletter_Validating(object sender, CancelEventArgs e)
		{
			Newsletter_Validation();
		}

		private void ddLeadSource_Validating(object sender, CancelEventArgs e)
		{
			LeadSource_Validation();
		}

		private void chkTerms_Validating(object sender, CancelEventArgs e)
		{
			Terms_Validation();
		}

		private void chkPrivacy_Validating(object sender, CancelEventArgs e)
		{
			Privacy_Validation();
		}

		private void ExistingCustomer_Validation()
		{
			// Each field rule clears its own error before checking, so correcting a field and
			// leaving it removes the old message.
			ClearError(Page.Customer, optExistingCustomer);
			if (optExistingCustomer.IsEmpty)
			{
				AddError(Page.Customer, ValidationMessage.MissingSelect("Whether you are an existing customer"), optExistingCustomer);
			}
		}

		private void BusinessName_Validation()
		{
			ClearError(Page.Business, txtBusinessName);
			if (txtBusinessName.Empty())
			{
				AddError(Page.Business, ValidationMessage.MissingEnter("Business name"), txtBusinessName, lblBusinessName);
			}
		}

		private void HoldingNumber_Validation()
		{
			ClearError(Page.Business, txtHoldingNumber);
			if (txtHoldingNumber.Empty())
			{
				AddError(Page.Business, ValidationMessage.MissingEnter("Holding number"), txtHoldingNumber, lblHoldingNumber);
			}
		}

		private void Forename_Validation()
		{
			ClearError(Page.Business, txtForename);
			if (txtForename.Empty())
			{
				AddError(Page.Business, ValidationMessage.MissingEnter("Contact name"), txtForename, lblForename);
			}
		}

		private void Surname_Validation()
		{
			ClearError(Page.Business, txtSurname);
			if (txtSurname.Empty())
			{
				AddError(Page.Business, ValidationMessage.MissingEnter("Surname"), txtSurname, lblSurname);
			}
		}

		private void Address1_Validation()
		{
			ClearError(Page.Business, txtAddress1);
			if (txtAddress1.Empty())
			{
				AddError(Page.Business, ValidationMessage.MissingEnter("Farm name"), txtAddress1, lblAddress1);
			}
		}

		private void Address2_Validation()
		{
			ClearError(Page.Business, txtAddress2);
			if (txtAddress2.Empty())
			{
				AddError(Page.Business, ValidationMessage.MissingEnter("Address"), txtAddress2, lblAddress2);
			}
		}

		private void Postcode_Validation()
		{
			ClearError(Page.Business, txtPostcode);
			if (txtPostcode.Empty())
			{
				AddError(Page.Business, ValidationMessage.MissingEnter("Post code"), txtPostcode, lblPostcode);
			}
		}

		private void Telephone_Validation()
		{
			ClearError(Page.Business, txtTelephone);
			if (txtTelephone.Empty())
			{
				AddError(Page.Business, ValidationMessage.MissingEnter("Telephone"), txtTelephone, lblTelephone);
			}
		}

		/// <summary>
		/// Empty and malformed addresses give different messages, and the format check runs only
		/// for non-empty text.
		/// </summary>
		private void Email_Validation()
		{
			ClearError(Page.Business, txtEmail);
			if (txtEmail.Empty())
			{
				AddError(Page.Business, ValidationMessage.MissingEnter("Email"), txtEmail, lblEmail);
			}
			else if (!ValraLin.Data.Net.Email.IsEmail(txtEmail.Text))
			{
				AddError(Page.Business, new ValidationItem("Please enter a valid email address", ValidationItem.Severities.Error), txtEmail, lblEmail);
			}
		}

		private void Newsletter_Validation()
		{
			ClearError(Page.Newsletter, chkNewsletter);
			if (chkNewsletter.IsEmpty)
			{
				AddError(Page.Newsletter, new ValidationItem("Please select whether you would like to subscribe to our newsletter", ValidationItem.Severities.Error), chkNewsletter);
			}
		}

		private void LeadSource_Validation()
		{
			ClearError(Page.Newsletter, ddLeadSource);
			if (ddLeadSource.Empty)
			{
				AddError(Page.Newsletter, new ValidationItem("Please select where you heard about us", ValidationItem.Severities.Error), ddLeadSource);
			}
		}

		private void Terms_Validation()
		{
			ClearError(Page.Summary, chkTerms);
			if (!chkTerms.Checked)
			{
				AddError(Page.Summary, new ValidationItem("You must agree to the Terms of Service", ValidationItem.Severities.Error), chkTerms);
			}
		}
		
		private void Privacy_Validation()
		{
			ClearError(Page.Summary, chkPrivacy);
			if (!chkPrivacy.Checked)
			{
				AddError(Page.Summary, new ValidationItem("You must confirm you understand the Privacy Policy", ValidationItem.Severities.Error), chkPrivacy);
			}
		}

		/// <summary>
		/// Every text box and the lead-source list route KeyUp here, which hands key navigation to
		/// NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}


		/// <summary>
		/// Page indices used by wizard.AddPanel and compared with e.Index in the wizard events.
		/// </summary>
		private static class Page
		{
			public const int Customer = 0;
			public const int Business = 1;
			public const int Newsletter = 2;
			public const int Summary = 3;
		}

	}
}
