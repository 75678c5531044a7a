/*
 * Edits the stored ScotEID username, password and agent flag, and checks them before saving. The
 * constructor loads the credential. A save click starts a background worker, which checks that
 * both fields are filled and, for non-agents, makes a holdings request with the entered login.
 * When the worker finishes, a failure is shown with a Retry option. Otherwise the loaded
 * credential object is updated and the dialog closes with OK.
 */
using System;
using RalveLia.Data;
using RalveLia.Data.ScotEid.Api;
using RalveLia.Data.WebServices.ScotEid;
using ValraLin;
using ValraLin.Forms;
using System.ComponentModel;
using System.Security.Principal;
using System.Windows.Forms;

namespace RalveLia.Cattle.ScotEid.Credentials
{

	public class frmEditCredentials : EditForm
	{
		readonly ScotEidCredential credentials;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel lblType;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUsername;
		private BackgroundWorker checkWorker;
		private Infragistics.Win.Misc.UltraLabel lblMainCph;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsAgent;

		public frmEditCredentials()
		{
			InitializeComponent();

			SetHeader("ScotEID Credentials");
			lblMainCph.Text = Globals.BusinessDetails.FormattedHoldingNumber;

            credentials = ScotEidCredentialFactory.Load();
            txtUsername.Text = credentials.Username;
            txtPassword.Text = credentials.Password;
			chkIsAgent.Checked = credentials.IsAgent;
        }

		/// <summary>
		/// The IsBusy check stops a second click from restarting a check that is still running,
		/// since BackgroundWorker refuses a second RunWorkerAsync while busy.
		/// </summary>
		protected override void OnSaveClick(EventArgs e)
		{
			if (!checkWorker.IsBusy)
			{
				checkWorker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Clears the status text left by a failed check.
		/// </summary>
		protected override void OnErrorRetry()
		{
			Status = string.Empty;
		}

		/// <summary>
		/// Runs off the UI thread. Any exception thrown here, including the empty-field messages,
		/// reaches RunWorkerCompleted as e.Error.
		/// </summary>
		private void checkWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Checking credentials";
			if (txtUsername.Empty()) throw new Exception("Please enter a username");
			if (txtPassword.Empty()) throw new Exception("Please enter a password");

			// Agents skip the server call, so their login is saved without being tried.
			if (!chkIsAgent.Checked)
			{
				using (RalveLia.Data.ScotEid.Api.apiClient api = new RalveLia.Data.ScotEid.Api.apiClient())
				{
					api.Endpoint.Address = new System.ServiceModel.EndpointAddress(ScotEidServer.ServerAddress);
					api.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
					api.ClientCredentials.UserName.UserName = txtUsername.Text;
					api.ClientCredentials.UserName.Password = txtPassword.Text;
					SMGetCattleHoldingsRequest_Structure request = new SMGetCattleHoldingsRequest_Structure();
					request.ApplicationKey = Settings.Software.Company.ScotEidKey;
					request.ApplicationName = Settings.Software.Product.Name;
					request.ApplicationVersion = Settings.Software.Version;
					request.SchemaVersion = ScotEidServer.SchemaVersion;
					request.Timestamp = DateTime.Now;
					// The response is not read. The call only proves the login, and a failure
					// arrives as an exception.
					api.SMGetCattleHoldings(request);
				}
			}
		}

		private void checkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				// A MessageSecurityException is reported as a bad username or password; any other
				// error shows its own message.
				if (e.Error is System.ServiceModel.Security.MessageSecurityException)
				{
					NotifyError("Unauthorized username and /or password", e.Error, "Retry");
				}
				else
				{
					NotifyError(e.Error.Message, e.Error, "Retry");
				}
				// Returning here leaves the stored credential unchanged and keeps the dialog open.
				return;
			}

			Status = "Saving Settings";
            credentials.Username = txtUsername.Text;
            credentials.Password = txtPassword.Text;
			credentials.IsAgent = chkIsAgent.Checked;
            credentials.Update();

			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// KeyUp handler shared by the username, password and agent inputs; it passes the key to
		/// the base form's NavigateControl.
		/// </summary>
		private void OnNavigateControl(Object sender, KeyEventArgs e)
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
		private System.ComponentModel.IContainer components;
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Main CPH can be changed via File->Edit Business", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblMainCph = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblType = new Infragistics.Win.Misc.UltraLabel();
			this.txtUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.checkWorker = new System.ComponentModel.BackgroundWorker();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.chkIsAgent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsAgent)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 287);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 240);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 1;
			// 
			// panel8
			// 
			// 
			// panel8.ClientArea
			// 
			this.panel8.ClientArea.Controls.Add(this.chkIsAgent);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
			this.panel8.ClientArea.Controls.Add(this.txtPassword);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel4);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
			this.panel8.ClientArea.Controls.Add(this.lblMainCph);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
			this.panel8.ClientArea.Controls.Add(this.lblType);
			this.panel8.ClientArea.Controls.Add(this.txtUsername);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 112);
			this.panel8.TabIndex = 649;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(336, 8);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(23, 23);
			this.ultraLabel3.StyleSetName = "InfoToolTip";
			this.ultraLabel3.TabIndex = 645;
			ultraToolTipInfo2.ToolTipText = "Main CPH can be changed via File->Edit Business";
			this.ToolTipController.SetUltraToolTip(this.ultraLabel3, ultraToolTipInfo2);
			// 
			// txtPassword
			// 
			this.txtPassword.AutoSize = false;
			this.txtPassword.Location = new System.Drawing.Point(128, 56);
			this.txtPassword.MaxLength = 255;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(200, 23);
			this.txtPassword.TabIndex = 2;
			this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 644;
			this.ultraLabel1.Text = "Password:";
			// 
			// lblMainCph
			// 
			this.lblMainCph.Location = new System.Drawing.Point(128, 8);
			this.lblMainCph.Name = "lblMainCph";
			this.lblMainCph.Size = new System.Drawing.Size(200, 23);
			this.lblMainCph.StyleSetName = "DataDisplayLabel";
			this.lblMainCph.TabIndex = 642;
			this.lblMainCph.Text = "CPH";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 642;
			this.ultraLabel2.Text = "Main CPH:";
			// 
			// lblType
			// 
			this.lblType.Location = new System.Drawing.Point(8, 32);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(112, 23);
			this.lblType.StyleSetName = "OptionalLabel";
			this.lblType.TabIndex = 642;
			this.lblType.Text = "Username:";
			// 
			// txtUsername
			// 
			this.txtUsername.AutoSize = false;
			this.txtUsername.Location = new System.Drawing.Point(128, 32);
			this.txtUsername.MaxLength = 255;
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Size = new System.Drawing.Size(200, 23);
			this.txtUsername.TabIndex = 1;
			this.txtUsername.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 648;
			this.hdrPedigree.Title = "Credentials";
			// 
			// checkWorker
			// 
			this.checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkWorker_DoWork);
			this.checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkWorker_RunWorkerCompleted);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 644;
			this.ultraLabel4.Text = "Agent:";
			// 
			// chkIsAgent
			// 
			this.chkIsAgent.Location = new System.Drawing.Point(128, 80);
			this.chkIsAgent.Name = "chkIsAgent";
			this.chkIsAgent.Size = new System.Drawing.Size(16, 23);
			this.chkIsAgent.TabIndex = 3;
			this.chkIsAgent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// frmEditCredentials
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 335);
			this.Controls.Add(this.pnlBasicDetails);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.RalveLia;
			this.Name = "frmEditCredentials";
			this.Text = "ScotEID";
			this.Theme = ValraLin.Data.Enums.Theme.Cattle;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsAgent)).EndInit();
			this.ResumeLayout(false);

		}

	}
}
