/*
 * Runs a wizard that fetches on-holding cattle data through a lookup dialog and writes it into the
 * farm database as animals and events. The first page offers Yes and No buttons. Yes adds the
 * existing-animals warning when needed, plus the credentials and summary pages. No adds a single
 * end page. Moving forward off the credentials page opens frmCtwsOnHolding, and its first result
 * fills the animals and events lists that the summary shows and Save writes in one transaction.
 * The needCredentials flag, recomputed whenever the holding changes, decides whether typed
 * credentials are validated and saved or stored ones are loaded.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data.Db.Udf;
using ValraLin.Data.Net;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using RalveLia.Cattle.Cts;
using RalveLia.Common.Cattle.Cts;
using RalveLia.Common.Helpers;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.WebServices.Cts;
using static RalveLia.Data.Settings;

namespace RalveLia.Cattle.AnimalItems {
	/// <summary>
	/// The wizard, pnlButtons, error tracking, status and progress members used here are not
	/// declared in this class and come through WizardForm.
	/// </summary>
	public class frmCtwsImport : WizardForm {
		// The settings object this form's code names Application.
		private static RalveLia.Data.SettingsProvider.Common.Application Application => RalveLia.Data.Settings.Application;
		#region Constants
		
		/// <summary>
		/// Wizard page indexes. Only Available is added at start; the others are added by the Yes
		/// and No buttons.
		/// </summary>
		private static class Page {
			public const int Available		= 0;
			public const int AnimalsWarning	= 1;
			public const int Credentials	= 2;
			public const int Summary		= 3;
			/// <summary>
			/// NoCredentials has its own index after Summary, so Save can spot this end page by
			/// comparing wizard.Current with it.
			/// </summary>
			public const int NoCredentials	= 4;
		}

		#endregion

		#region Fields

		/// <summary>
		/// HoldingUserFormat as it was when the form opened. OnFormClosing writes it back.
		/// </summary>
		private readonly int holdingFormat;
		/// <summary>
		/// Filled by OnWizardBeforeNavigation and read by the summary and by Save, which treat null
		/// as an empty list.
		/// </summary>
		private System.Collections.Generic.List<RalveLia.Data.Cattle.Animal> animals;
		private System.Collections.Generic.List<RalveLia.Data.Cattle.Event> events;
		/// <summary>
		/// Starts true and is recomputed by ddHolding_ValueChanged. It decides whether the
		/// credential inputs are shown and checked, and whether Save writes a credential and the
		/// holding.
		/// </summary>
		private bool needCredentials;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlCredentials;
		private Infragistics.Win.Misc.UltraLabel lblCtwsPassword;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCtwsPassword;
		private Infragistics.Win.Misc.UltraLabel lblCtwsUsername;
		private DialogSectionHeader dialogSectionHeader1;
		private CtwsUsernameEditor txtCtwsUsername;
		private Infragistics.Win.Misc.UltraLabel lblLocation;
		private LocationDropDown ddLocation;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel6;
		private SummaryBox summaryBox;
		private Infragistics.Win.Misc.UltraPanel pnlAvailable;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private DialogSectionHeader dialogSectionHeader4;
		private Infragistics.Win.Misc.UltraButton btnCtwsNo;
		private Infragistics.Win.Misc.UltraButton btnCtwsYes;
		private Infragistics.Win.Misc.UltraLabel lblCtwsSubLocation;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCtwsSubLocation;
		private Infragistics.Win.Misc.UltraPanel pnlCredentialInputs;
		private HoldingDropDown ddHolding;
		private Infragistics.Win.Misc.UltraLabel lblHolding;
		private Infragistics.Win.Misc.UltraPanel pnlLocation;
		private Infragistics.Win.Misc.UltraPanel pnlNoCredentials;
		private UltraFormattedLinkLabel ultraFormattedLinkLabel2;
		private DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraPanel pnlAnimals;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private UltraFormattedLinkLabel ultraFormattedLinkLabel3;
		private DialogSectionHeader dialogSectionHeader5;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAcceptAnimals;

		#endregion

		#region Initialisation

		/// <summary>
		/// Only the Available page is registered here and Next is disabled, so the Yes and No
		/// buttons are the only way off the first page.
		/// </summary>
		public frmCtwsImport() {
			this.InitializeComponent();
			this.SetHeader("CTS Import");

			this.holdingFormat	= Application.HoldingUserFormat;
			this.needCredentials = true;

			// Forces holding format 2 while the wizard is open. The previous value is kept in
			// holdingFormat and put back when the form closes.
			Application.HoldingUserFormat	= 2;
		
			this.wizard.AddPanel(Page.Available, this.pnlAvailable);
			this.NextButtonEnabled(false);
			this.PageCounterVisible(false);

			// With exactly one holding listed it is preselected. If Globals.Holdings turns out
			// empty, FirstOrDefault gives null and the id becomes -1.
			if (this.ddHolding.ItemCount == 1) {
				this.ddHolding.HoldingId = RalveLia.Data.Globals.Holdings.FirstOrDefault()?.HoldingId ?? -1;
			}

			// The location is auto-picked only when a holding is already set. If that holding has
			// no location, the id falls back to -1.
			if (!this.ddHolding.Empty && this.ddLocation.ItemCount == 1) {
				this.ddLocation.LocationId = RalveLia.Data.Globals.Locations.FirstOrDefault(item => item.Holding == this.ddHolding.HoldingId)?.LocationId ?? -1;
			}

			this.chkAcceptAnimals.DrawFilter = new NoFocusRect();
		}

		#endregion
		#region Public Methods
		#endregion
		#region Protected Methods

		/// <summary>
		/// Errors for the page are cleared first, so a check that now passes no longer blocks Next.
		/// </summary>
		private bool ValidationAnimalsWarning() {
			this.ClearErrors(Page.AnimalsWarning);
			this.AcceptAnimals_Validation();

			return this.CheckValidation(Page.AnimalsWarning);
		}

		/// <summary>
		/// All five checks run on every call, so each failing field gets its error in one pass.
		/// CheckValidation then decides from the errors recorded for the Credentials page.
		/// </summary>
		private bool ValidationCredentials() {
			this.ClearErrors(Page.Credentials);
			this.Holding_Validation();
			this.Location_Validation();
			this.CtwsUsername_Validation();
			this.CtwsPassword_Validation();
			this.SubLocation_Validation();

			return this.CheckValidation(Page.Credentials);
		}

		#endregion

		#region Event Handlers
		
		protected override void Save() {
			// The no-credentials page is an end point with nothing to import.
			if (this.wizard.Current == Page.NoCredentials) {
				return;
			}

			// The Status text changes at each stage, so a failure leaves the last stage on view.
			this.Status = "Preparing Save";

			// Credentials page validation requires a selected holding, so on the Yes path this is
			// not an empty selection.
			var holding	= this.ddHolding.SelectedHolding();
			CtsCredential credential = null;

			if (this.needCredentials) {
				// Built from the typed fields again, with the same values as the credential sent
				// to the lookup dialog.
				credential = new CtsCredential {
					HoldingNumber	 = holding.HoldingNumber,
					Username		 = this.txtCtwsUsername.Username,
					Password		 = this.txtCtwsPassword.Text,
					SubLocation		 = this.txtCtwsSubLocation.Text,
					IncludeCrossCheck = true
				};

				holding.CtwsCredentials = credential.CredentialId;
			}

			// The progress total is animals plus events. For example, 3 animals and 2 events give
			// 5.
			var count = (this.animals?.Count ?? 0) + (this.events?.Count ?? 0);

			this.ProgressStart(count);

			// Every write shares one connection, and Commit is reached only if no update throws.
			using (var dc = RalveLia.Data.Db.Farm.Connection.DbConnection) {
				dc.Open(true);

				if (this.needCredentials) {
					this.Status = "Saving CTS Credentials";
					credential?.Update();

					if (credential != null) {
						// The id is copied again after Update, so any id assigned by the save
						// reaches the holding before it is written.
						holding.CtwsCredentials = credential.CredentialId;
					}

					holding.Update();
				}

				this.Status = "Creating Animals";

				// A null list is swapped for an empty one. Without a successful lookup, no records
				// are written, but credentials and the holding still are when needed.
				foreach (var A in this.animals ?? new System.Collections.Generic.List<RalveLia.Data.Cattle.Animal>()) {
					A.Update();
					this.ProgressOne();
				}

				// Animals are written before events, and they are resynced only after every event
				// has been written.
				foreach (var E in this.events ?? new System.Collections.Generic.List<RalveLia.Data.Cattle.Event>()) {
					E.Update();
					this.ProgressOne();
				}

				foreach (var A in this.animals ?? new System.Collections.Generic.List<RalveLia.Data.Cattle.Animal>()) {
					A.ReSync();
					this.ProgressOne();
				}

				dc.Commit();
			}

			this.ProgressEnd();
		}

		/// <summary>
		/// Only the AnimalsWarning and Credentials pages have checks. For any other index, e.Passed
		/// keeps whatever the base call left.
		/// </summary>
		protected override void OnWizardValidation(WizardValidationEventArgs e) {
			base.OnWizardValidation(e);

			switch (e.Index) {
				case Page.AnimalsWarning:	e.Passed = this.ValidationAnimalsWarning();	break;
				case Page.Credentials:		e.Passed = this.ValidationCredentials();	break;
			}
		}

		protected override void OnWizardBeforeNavigation(WizardBeforeNavigationEventArgs e) {
			base.OnWizardBeforeNavigation(e);

			// The lookup runs only when leaving the Credentials page forward. Going back from it
			// skips the dialog.
			if (e.Index == Page.Credentials && e.IsForward) {
				// With stored credentials, they are loaded for the holding. Otherwise a credential
				// is built from the typed values and is not saved until Save runs.
				var creds = !this.needCredentials ? CtsCredentialFactory.Load(this.ddHolding.SelectedHolding().CtwsCredentials) : new CtsCredential {
					HoldingNumber	 = this.ddLocation.SelectedHolding().HoldingNumber,
					Username		 = this.txtCtwsUsername.Username,
					Password		 = this.txtCtwsPassword.Text,
					SubLocation		 = this.txtCtwsSubLocation.Text,
					IncludeCrossCheck = true
				};

				// The dialog is disposed by the using block once its results have been read.
				using (var dlg = new frmCtwsOnHolding(creds)) {
					if (dlg.ShowDialog() == DialogResult.OK) {
						// Only the first on-holding result is converted into records.
						var oh = dlg.OnHoldings[0];

						this.Status = "Converting to RalveLia";

						// These two lists are all that Save writes. They stay null until a lookup
						// succeeds.
						oh.CreateRecords(this.ddLocation.LocationId, out this.animals, out this.events);

						this.Status = string.Empty;
					}
					else {
						// Cancelling the lookup dialog keeps the user on the credentials page, and
						// animals and events keep their previous values.
						e.Cancel = true;
					}
				}
			}

			// The summary is rebuilt on every entry, so it reflects the latest lookup. Born on
			// farm counts the Birth events, and a missing list counts as 0.
			if (e.NextPage == Page.Summary) {
				// The large figure is the animal count. The three text lines show the chosen
				// holding, the chosen location and the birth total.
				this.summaryBox.Fill((this.animals?.Count ?? 0), 
					$"Holding: {this.ddHolding.Text}", 
					$"Location: {this.ddLocation.Text}", 
					$"Born On Farm: {(this.events?.Count(item => item.EventType == Data.Cattle.Enums.EventType.Birth) ?? 0)}");
			}
		}

		/// <summary>
		/// Runs after each page change, so the Next state and page list always match the page now
		/// shown.
		/// </summary>
		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e) {
			base.OnWizardAfterNavigation(e);

			// The first page has no Next. Moving on only happens through the Yes or No buttons,
			// which add their pages and call Next.
			this.NextButtonEnabled((e.Index != Page.Available));

			// Returning to the first page drops every page added by Yes or No. Choosing again then
			// rebuilds the page list without duplicates.
			if (this.wizard.Current == Page.Available) {
				this.wizard.RemovePanel(Page.AnimalsWarning);
				this.wizard.RemovePanel(Page.Credentials);
				this.wizard.RemovePanel(Page.Summary);
				this.wizard.RemovePanel(Page.NoCredentials);
			}
		}

		/// <summary>
		/// Runs however the form is closed, including cancel from the first page.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e) {
			base.OnFormClosing(e);

			// Restores the format saved in the constructor and persists it, whether or not the
			// import ran.
			Application.HoldingUserFormat = this.holdingFormat;
			Application.Save();
		}

		/// <summary>
		/// Pages are added with their fixed indexes, so with no animals on file the index sequence
		/// skips AnimalsWarning.
		/// </summary>
		private void btnCtwsYes_Click(object sender, EventArgs e) {
			// The existing-animals warning page is added only when animals are already on file.
			if (RalveLia.Data.Cattle.AnimalFactory.CountAll() > 0) {
				this.wizard.AddPanel(Page.AnimalsWarning, this.pnlAnimals);
			}

			// Credentials and Summary are always added on the Yes path.
			this.wizard.AddPanel(Page.Credentials, this.pnlCredentials);
			this.wizard.AddPanel(Page.Summary, this.pnlSummary);
			this.wizard.Next();
		}

		/// <summary>
		/// Only the NoCredentials page is added. Summary never appears on this path, and Save
		/// returns at once on this page.
		/// </summary>
		private void btnCtwsNo_Click(object sender, EventArgs e) {
			this.wizard.AddPanel(Page.NoCredentials, this.pnlNoCredentials);
			this.wizard.Next();
		}

		/// <summary>
		/// Besides setting the flag, this filters the locations to the chosen holding and shows or
		/// hides the location and credential rows.
		/// </summary>
		private void ddHolding_ValueChanged(object sender, EventArgs e) {
			// Credentials are asked for only when a holding is selected and it has no stored
			// credential id (-1). Otherwise the stored ones are loaded at navigation time.
			this.needCredentials = !this.ddHolding.Empty && this.ddHolding.SelectedHolding().CtwsCredentials == -1;

			this.ddLocation.FilterHolding = this.ddHolding.HoldingId;

			// The location row stays hidden until a holding is chosen.
			this.pnlLocation.Visible = !this.ddHolding.Empty;
			this.pnlCredentialInputs.Visible = this.needCredentials;
			// Among the panels docked to the top, the front one docks last. That places the inputs
			// below the holding and location rows.
			this.pnlCredentialInputs.BringToFront();
		}

		/// <summary>
		/// Wired to the link label on the NoCredentials page.
		/// </summary>
		private void lblSummaryNoCts_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
			// Stops the label's own link handling so the email is opened here instead.
			e.OpenLink = false;

			Internet.OpenEmail("bcmsenquiries@rpa.gov.uk");
		}

		/// <summary>
		/// Each Validating handler runs one field's check as focus leaves the control. These are
		/// the same methods the page validation runs, so both paths give the same errors.
		/// </summary>
		private void chkAcceptAnimals_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			this.AcceptAnimals_Validation();
		}

		private void ddHolding_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			this.Holding_Validation();
		}

		private void ddLocation_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			this.Location_Validation();
		}

		private void txtCtwsUsername_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			this.CtwsUsername_Validation();
		}

		private void txtCtwsPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			this.CtwsPassword_Validation();
		}

		private void txtCtwsSubLocation_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			this.SubLocation_Validation();
		}

		/// <summary>
		/// Only this control's error is cleared before re-checking, so errors on other fields of
		/// the page stay as they are.
		/// </summary>
		private void AcceptAnimals_Validation() {
			this.ClearError(Page.AnimalsWarning, this.chkAcceptAnimals);

			if (!this.chkAcceptAnimals.Checked) {
				this.AddError(Page.AnimalsWarning, new ValidationItem("You must tick that you have read and understand the warning"), this.chkAcceptAnimals);
			}
		}

		/// <summary>
		/// Returns early on an empty selection, so SelectedHolding is only called when a holding is
		/// chosen.
		/// </summary>
		private void Holding_Validation() {
			this.ClearError(Page.Credentials, this.ddHolding);

			if (this.ddHolding.Empty) {
				this.AddError(Page.Credentials, ValidationMessage.MissingSelect("Holding"), this.ddHolding, this.lblHolding);
				return;
			}
			
			if (!this.ddHolding.SelectedHolding().IsCattleHolding) {
				this.AddError(Page.Credentials, new ValidationItem("The selected holding is not a cattle holding"), this.ddHolding, this.lblHolding);
			}
		}

		/// <summary>
		/// Two rules apply in order: a location must be chosen, then it must carry a holding id.
		/// </summary>
		private void Location_Validation() {
			this.ClearError(Page.Credentials, this.ddLocation);

			if (this.ddLocation.Empty) {
				this.AddError(Page.Credentials, ValidationMessage.MissingSelect("Location"), this.ddLocation, this.lblLocation);
				return;
			}

			// A location whose holding id is -1 belongs to no holding and cannot be imported into.
			if (this.ddLocation.HoldingId == -1) {
				this.AddError(Page.Credentials, new ValidationItem("The selected location is not associated with a holding"), this.ddLocation, this.lblLocation);
			}
		}

		/// <summary>
		/// When needCredentials is false, any earlier error on the field is cleared and none is
		/// added.
		/// </summary>
		private void CtwsUsername_Validation() {
			this.ClearError(Page.Credentials, this.txtCtwsUsername);

			// The user id and password are required only when the holding has no stored
			// credentials.
			if (this.needCredentials && this.txtCtwsUsername.Empty) {
				this.AddError(Page.Credentials, ValidationMessage.MissingEnter("User ID"), this.txtCtwsUsername, this.lblCtwsUsername);
			}
		}

		/// <summary>
		/// The password is checked with Empty() only, so any non-blank text passes.
		/// </summary>
		private void CtwsPassword_Validation() {
			this.ClearError(Page.Credentials, this.txtCtwsPassword);

			if (this.needCredentials && this.txtCtwsPassword.Empty()) {
				this.AddError(Page.Credentials, ValidationMessage.MissingEnter("Password"), this.txtCtwsPassword, this.lblCtwsPassword);
			}
		}

		/// <summary>
		/// Like the user id, this check applies only when typed credentials are needed.
		/// </summary>
		private void SubLocation_Validation() {
			this.ClearError(Page.Credentials, this.txtCtwsSubLocation);

			// The field is optional. With MaxLength 2, the unanchored pattern still needs exactly
			// two digits: "01" passes, "1" or "a1" fails.
			if (this.needCredentials && !this.txtCtwsSubLocation.Empty() && !Regex.IsMatch(this.txtCtwsSubLocation.Text, "[0-9]{2}")) {
				this.AddError(Page.Credentials, new ValidationItem("Sub location must be two digits (i.e. 01)", 1), this.txtCtwsSubLocation, this.lblCtwsSubLocation);
			}
		}

		/// <summary>
		/// Shared KeyUp handler for the holding, location and credential inputs. It hands the key
		/// to NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e) {
			this.NavigateControl(sender, e);
		}

		#endregion
		#region IDisposable

		/// <summary>
		/// Disposes the designer container before the base form cleans up.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
		#region Component Designer generated code

		/// <summary>
		/// All five page panels sit at the same position and size above pnlButtons. Only
		/// pnlAvailable starts visible, and the wizard shows the panels registered with it.
		/// </summary>
		private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCtwsImport));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.pnlCredentials = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCredentialInputs = new Infragistics.Win.Misc.UltraPanel();
            this.txtCtwsSubLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCtwsUsername = new RalveLia.Common.Cattle.Cts.CtwsUsernameEditor();
            this.lblCtwsSubLocation = new Infragistics.Win.Misc.UltraLabel();
            this.lblCtwsPassword = new Infragistics.Win.Misc.UltraLabel();
            this.txtCtwsPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCtwsUsername = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLocation = new Infragistics.Win.Misc.UltraPanel();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAvailable = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnCtwsNo = new Infragistics.Win.Misc.UltraButton();
            this.btnCtwsYes = new Infragistics.Win.Misc.UltraButton();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNoCredentials = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.chkAcceptAnimals = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlCredentials.ClientArea.SuspendLayout();
            this.pnlCredentials.SuspendLayout();
            this.pnlCredentialInputs.ClientArea.SuspendLayout();
            this.pnlCredentialInputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtwsSubLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtwsPassword)).BeginInit();
            this.pnlLocation.ClientArea.SuspendLayout();
            this.pnlLocation.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.pnlAvailable.ClientArea.SuspendLayout();
            this.pnlAvailable.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlNoCredentials.ClientArea.SuspendLayout();
            this.pnlNoCredentials.SuspendLayout();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcceptAnimals)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(380, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlCredentials
            // 
            this.pnlCredentials.ClientArea.Controls.Add(this.pnlCredentialInputs);
            this.pnlCredentials.ClientArea.Controls.Add(this.pnlLocation);
            this.pnlCredentials.ClientArea.Controls.Add(this.ultraPanel6);
            this.pnlCredentials.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlCredentials.Location = new System.Drawing.Point(0, 48);
            this.pnlCredentials.Name = "pnlCredentials";
            this.pnlCredentials.Size = new System.Drawing.Size(380, 416);
            this.pnlCredentials.StyleSetName = "DialogPanel";
            this.pnlCredentials.TabIndex = 679;
            this.pnlCredentials.TabStop = false;
            this.pnlCredentials.Tag = "1";
            this.pnlCredentials.Visible = false;
            // 
            // pnlCredentialInputs
            // 
            this.pnlCredentialInputs.ClientArea.Controls.Add(this.txtCtwsSubLocation);
            this.pnlCredentialInputs.ClientArea.Controls.Add(this.txtCtwsUsername);
            this.pnlCredentialInputs.ClientArea.Controls.Add(this.lblCtwsSubLocation);
            this.pnlCredentialInputs.ClientArea.Controls.Add(this.lblCtwsPassword);
            this.pnlCredentialInputs.ClientArea.Controls.Add(this.txtCtwsPassword);
            this.pnlCredentialInputs.ClientArea.Controls.Add(this.lblCtwsUsername);
            this.pnlCredentialInputs.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCredentialInputs.Location = new System.Drawing.Point(0, 80);
            this.pnlCredentialInputs.Name = "pnlCredentialInputs";
            this.pnlCredentialInputs.Size = new System.Drawing.Size(380, 88);
            this.pnlCredentialInputs.TabIndex = 3;
            this.pnlCredentialInputs.Visible = false;
            // 
            // txtCtwsSubLocation
            // 
            this.txtCtwsSubLocation.AutoSize = false;
            this.txtCtwsSubLocation.Location = new System.Drawing.Point(128, 48);
            this.txtCtwsSubLocation.MaxLength = 2;
            this.txtCtwsSubLocation.Name = "txtCtwsSubLocation";
            this.txtCtwsSubLocation.Size = new System.Drawing.Size(200, 23);
            this.txtCtwsSubLocation.TabIndex = 3;
            this.txtCtwsSubLocation.Tag = "";
            this.txtCtwsSubLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtCtwsSubLocation.Validating += new System.ComponentModel.CancelEventHandler(this.txtCtwsSubLocation_Validating);
            // 
            // txtCtwsUsername
            // 
            this.txtCtwsUsername.Location = new System.Drawing.Point(128, 0);
            this.txtCtwsUsername.Name = "txtCtwsUsername";
            this.txtCtwsUsername.Size = new System.Drawing.Size(200, 23);
            this.txtCtwsUsername.TabIndex = 1;
            this.txtCtwsUsername.Username = "--";
            this.txtCtwsUsername.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtCtwsUsername.Validating += new System.ComponentModel.CancelEventHandler(this.txtCtwsUsername_Validating);
            // 
            // lblCtwsSubLocation
            // 
            this.lblCtwsSubLocation.Location = new System.Drawing.Point(8, 48);
            this.lblCtwsSubLocation.Name = "lblCtwsSubLocation";
            this.lblCtwsSubLocation.Size = new System.Drawing.Size(112, 23);
            this.lblCtwsSubLocation.StyleSetName = "OptionalLabel";
            this.lblCtwsSubLocation.TabIndex = 674;
            this.lblCtwsSubLocation.Text = "Sub Location:";
            // 
            // lblCtwsPassword
            // 
            this.lblCtwsPassword.Location = new System.Drawing.Point(24, 24);
            this.lblCtwsPassword.Name = "lblCtwsPassword";
            this.lblCtwsPassword.Size = new System.Drawing.Size(96, 23);
            this.lblCtwsPassword.StyleSetName = "MandatoryLabel";
            this.lblCtwsPassword.TabIndex = 670;
            this.lblCtwsPassword.Text = "Password:";
            // 
            // txtCtwsPassword
            // 
            this.txtCtwsPassword.AutoSize = false;
            this.txtCtwsPassword.Location = new System.Drawing.Point(128, 24);
            this.txtCtwsPassword.MaxLength = 150;
            this.txtCtwsPassword.Name = "txtCtwsPassword";
            this.txtCtwsPassword.Size = new System.Drawing.Size(200, 23);
            this.txtCtwsPassword.TabIndex = 2;
            this.txtCtwsPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtCtwsPassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtCtwsPassword_Validating);
            // 
            // lblCtwsUsername
            // 
            this.lblCtwsUsername.Location = new System.Drawing.Point(8, 0);
            this.lblCtwsUsername.Name = "lblCtwsUsername";
            this.lblCtwsUsername.Size = new System.Drawing.Size(112, 23);
            this.lblCtwsUsername.StyleSetName = "MandatoryLabel";
            this.lblCtwsUsername.TabIndex = 668;
            this.lblCtwsUsername.Text = "User ID:";
            // 
            // pnlLocation
            // 
            this.pnlLocation.ClientArea.Controls.Add(this.ddLocation);
            this.pnlLocation.ClientArea.Controls.Add(this.lblLocation);
            this.pnlLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLocation.Location = new System.Drawing.Point(0, 56);
            this.pnlLocation.Name = "pnlLocation";
            this.pnlLocation.Size = new System.Drawing.Size(380, 24);
            this.pnlLocation.TabIndex = 2;
            this.pnlLocation.Visible = false;
            // 
            // ddLocation
            // 
            this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.WaterholeOrGrazing;
            this.ddLocation.Location = new System.Drawing.Point(128, 0);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 1;
            this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(8, 0);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(112, 23);
            this.lblLocation.StyleSetName = "MandatoryLabel";
            this.lblLocation.TabIndex = 673;
            this.lblLocation.Text = "Location:";
            // 
            // ultraPanel6
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.ddHolding);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblHolding);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(380, 32);
            this.ultraPanel6.TabIndex = 1;
            // 
            // ddHolding
            // 
            this.ddHolding.Location = new System.Drawing.Point(128, 8);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = "";
            this.ddHolding.Size = new System.Drawing.Size(232, 23);
            this.ddHolding.TabIndex = 1;
            this.ddHolding.ValueChanged += new System.EventHandler(this.ddHolding_ValueChanged);
            this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddHolding_Validating);
            // 
            // lblHolding
            // 
            this.lblHolding.Location = new System.Drawing.Point(16, 8);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.Size = new System.Drawing.Size(104, 23);
            this.lblHolding.StyleSetName = "MandatoryLabel";
            this.lblHolding.TabIndex = 675;
            this.lblHolding.Text = "Holding:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(380, 24);
            this.dialogSectionHeader1.TabIndex = 667;
            this.dialogSectionHeader1.Title = "Select Holding && Location";
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(380, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 680;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(380, 87);
            this.summaryBox.TabIndex = 651;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(380, 24);
            this.dialogSectionHeader2.TabIndex = 648;
            this.dialogSectionHeader2.Title = "Summary";
            // 
            // pnlAvailable
            // 
            this.pnlAvailable.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlAvailable.Location = new System.Drawing.Point(0, 48);
            this.pnlAvailable.Name = "pnlAvailable";
            this.pnlAvailable.Size = new System.Drawing.Size(380, 416);
            this.pnlAvailable.StyleSetName = "DialogPanel";
            this.pnlAvailable.TabIndex = 681;
            this.pnlAvailable.TabStop = false;
            this.pnlAvailable.Tag = "1";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnCtwsNo);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnCtwsYes);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(380, 408);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 677;
            // 
            // btnCtwsNo
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            appearance1.BackColor2 = System.Drawing.Color.Red;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 12F;
            appearance1.ForeColor = System.Drawing.Color.White;
            this.btnCtwsNo.Appearance = appearance1;
            this.btnCtwsNo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.btnCtwsNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCtwsNo.Location = new System.Drawing.Point(202, 336);
            this.btnCtwsNo.Name = "btnCtwsNo";
            this.btnCtwsNo.Size = new System.Drawing.Size(96, 48);
            this.btnCtwsNo.TabIndex = 117;
            this.btnCtwsNo.Text = "No";
            this.btnCtwsNo.UseAppStyling = false;
            this.btnCtwsNo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnCtwsNo.Click += new System.EventHandler(this.btnCtwsNo_Click);
            // 
            // btnCtwsYes
            // 
            appearance2.BackColor = System.Drawing.Color.Lime;
            appearance2.BackColor2 = System.Drawing.Color.Green;
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 12F;
            appearance2.ForeColor = System.Drawing.Color.White;
            this.btnCtwsYes.Appearance = appearance2;
            this.btnCtwsYes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.btnCtwsYes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCtwsYes.Location = new System.Drawing.Point(82, 336);
            this.btnCtwsYes.Name = "btnCtwsYes";
            this.btnCtwsYes.Size = new System.Drawing.Size(96, 48);
            this.btnCtwsYes.TabIndex = 116;
            this.btnCtwsYes.Text = "Yes";
            this.btnCtwsYes.UseAppStyling = false;
            this.btnCtwsYes.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnCtwsYes.Click += new System.EventHandler(this.btnCtwsYes_Click);
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel1.Appearance = appearance3;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(381, 264);
            this.ultraFormattedLinkLabel1.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel1.TabIndex = 115;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(380, 24);
            this.dialogSectionHeader4.TabIndex = 12;
            this.dialogSectionHeader4.Title = "CTS Web Services User ID && Password";
            // 
            // pnlNoCredentials
            // 
            this.pnlNoCredentials.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlNoCredentials.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlNoCredentials.Location = new System.Drawing.Point(0, 48);
            this.pnlNoCredentials.Name = "pnlNoCredentials";
            this.pnlNoCredentials.Size = new System.Drawing.Size(380, 416);
            this.pnlNoCredentials.StyleSetName = "DialogPanel";
            this.pnlNoCredentials.TabIndex = 682;
            this.pnlNoCredentials.Tag = "1";
            this.pnlNoCredentials.Visible = false;
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel2.Appearance = appearance4;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(380, 328);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel2.TabIndex = 653;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            this.ultraFormattedLinkLabel2.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lblSummaryNoCts_LinkClicked);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(380, 24);
            this.dialogSectionHeader3.TabIndex = 648;
            this.dialogSectionHeader3.Title = "CTS Import";
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(380, 416);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 683;
            this.pnlAnimals.TabStop = false;
            this.pnlAnimals.Tag = "1";
            this.pnlAnimals.Visible = false;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.chkAcceptAnimals);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(380, 408);
            this.ultraPanel3.StyleSetName = "DialogPanel";
            this.ultraPanel3.TabIndex = 677;
            // 
            // chkAcceptAnimals
            // 
            this.chkAcceptAnimals.Location = new System.Drawing.Point(80, 368);
            this.chkAcceptAnimals.Name = "chkAcceptAnimals";
            this.chkAcceptAnimals.Size = new System.Drawing.Size(240, 23);
            this.chkAcceptAnimals.TabIndex = 117;
            this.chkAcceptAnimals.Text = "I understand and want to continue";
            this.chkAcceptAnimals.Validating += new System.ComponentModel.CancelEventHandler(this.chkAcceptAnimals_Validating);
            // 
            // ultraFormattedLinkLabel3
            // 
            this.ultraFormattedLinkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 9.75F;
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel3.Appearance = appearance5;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(381, 336);
            this.ultraFormattedLinkLabel3.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel3.TabIndex = 115;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(380, 24);
            this.dialogSectionHeader5.TabIndex = 12;
            this.dialogSectionHeader5.Title = "Existing Animals";
            // 
            // frmCtwsImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(380, 511);
            this.Controls.Add(this.pnlAnimals);
            this.Controls.Add(this.pnlNoCredentials);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlAvailable);
            this.Controls.Add(this.pnlCredentials);
            this.Name = "frmCtwsImport";
            this.Text = "CTS Import";
            this.Theme = ValraLin.Data.Enums.Theme.RalveLia;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlCredentials, 0);
            this.Controls.SetChildIndex(this.pnlAvailable, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlNoCredentials, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlCredentials.ClientArea.ResumeLayout(false);
            this.pnlCredentials.ResumeLayout(false);
            this.pnlCredentialInputs.ClientArea.ResumeLayout(false);
            this.pnlCredentialInputs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCtwsSubLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtwsPassword)).EndInit();
            this.pnlLocation.ClientArea.ResumeLayout(false);
            this.pnlLocation.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.pnlAvailable.ClientArea.ResumeLayout(false);
            this.pnlAvailable.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlNoCredentials.ClientArea.ResumeLayout(false);
            this.pnlNoCredentials.ResumeLayout(false);
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAcceptAnimals)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
