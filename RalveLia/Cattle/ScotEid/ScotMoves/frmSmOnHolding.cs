using Contacts;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework = ValraLin;

// Direct import.
using Server1381 = RalveLia.Data.ScotEid.Api;

namespace RalveLia.Cattle.ScotEid.ScotMoves
	{
	/// <summary>
	/// News cattle on holding.
	/// </summary>
	public class frmSmOnHolding : EditForm
		{
		/// <summary>
		/// Constructor. Sets initial dialog window state.
		/// </summary>
		public frmSmOnHolding()
			{
			// Set components.
			this.InitializeComponent();
			this.SetHeader("ScotMoves Cattle Download");
			}

		/// <summary>
		/// Obtains details of the holding.
		/// </summary>
		public SmCattleOnHolding OnHolding { get; private set; }

		/// <summary>
		/// Shown event of the form.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected override void OnShown(EventArgs e)
			{
			// Do any base shown tasks.
			base.OnShown(e);

			// Set the status.
			this.Status = "Preparing";

			// Start worker.
			this.worker.RunWorkerAsync();
			}

		/// <summary>
		/// Retry the operation.
		/// </summary>
		protected override void OnErrorRetry()
			{
			// Do any base shown tasks.
			base.OnErrorRetry();

			// Start worker.
			if (!this.worker.IsBusy)
				{
				// RunWorkerAsync throws while a run is still in progress, so a retry during one is
				// ignored.
				this.worker.RunWorkerAsync();
				}
			}

		/// <summary>
		/// Worker code. Processes.
		/// </summary>
		private void worker_DoWork(object sender, DoWorkEventArgs e)
			{
			// Get the credentials we will use.
			this.Status = "Requesting Holding Details";
			// Credentials are loaded on every run, so a change to them takes effect on retry.
			ScotEidCredential authentication = ScotEidCredentialFactory.Load();
			// A new result is made on every run, so a retry does not keep responses from a failed
			// attempt. Until the run ends, the property holds partial data.
			this.OnHolding = new SmCattleOnHolding();

			// Use the service.
			using (Server1381.apiClient client = new Server1381.apiClient())
				{
				// Set the address and credential.
				client.Endpoint.Address = new System.ServiceModel.EndpointAddress(ScotEidServer.ServerAddress);
				client.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
				client.ClientCredentials.UserName.UserName = authentication.Username;
				client.ClientCredentials.UserName.Password = authentication.Password;

				// We need to get the holdings. We actually need all the holdings that the calling user is registered at.
				Server1381.SMGetCattleHoldingsRequest_Structure request = new Server1381.SMGetCattleHoldingsRequest_Structure
					{
					ApplicationKey = Settings.Software.Company.ScotEidKey,
					ApplicationName = Settings.Software.Product.Name,
					ApplicationVersion = Settings.Software.Version,
					SchemaVersion = ScotEidServer.SchemaVersion,
					Timestamp = DateTime.Now
					};

				// Feed.
				this.OnHolding.HoldingsResponse = client.SMGetCattleHoldings(request);

				// Now, get the animals on each.
				foreach (Server1381.SMHolding_Structure holding in this.OnHolding.HoldingsResponse.Holdings)
					{
					// Set up an animal request.
					Server1381.SMGetCattleOnHoldingRequest_Structure cohRequest = new Server1381.SMGetCattleOnHoldingRequest_Structure
						{
						ApplicationKey = Settings.Software.Company.ScotEidKey,
						ApplicationName = Settings.Software.Product.Name,
						ApplicationVersion = Settings.Software.Version,
						SchemaVersion = ScotEidServer.SchemaVersion,
						Timestamp = DateTime.Now,
						HoldingNumber = holding.CPH
						};
					// Holdings are queried one at a time on the same client. Any failure stops the
					// loop, and the whole run ends as an error.
					this.OnHolding.CattleResponses.Add(holding.CPH, client.SMGetCattleOnHolding(cohRequest));
					}
				}
			}

		/// <summary>
		/// The worker has completed.
		/// </summary>
		private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
			{
			// See if there are any errors.
			if (e.Error != null)
				{
				// Tell the user that we have a problem.
				this.NotifyError(ScotEidError.TranslateMessage(e.Error), e.Error);
				}
			else
				{
				// Exit the window as complete.
				this.DialogResult = DialogResult.OK;
				}
			}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
			{
			if (disposing && (this.components != null))
				{
				this.components.Dispose();
				}
			base.Dispose(disposing);
			}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
			{
			this.worker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 295);
			this.pnlButtons.Size = new System.Drawing.Size(423, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// worker
			// 
			this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
			this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
			// 
			// frmSmOnHolding
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "";
			this.ClientSize = new System.Drawing.Size(423, 343);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Progress;
			this.Name = "frmSmOnHolding";
			this.SaveText = "";
			this.Text = "ScotMoves Cattle Download";
			this.Theme = ValraLin.Data.Enums.Theme.Cattle;
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

			}

		/// <summary>
		/// DoWork runs off the UI thread. RunWorkerCompleted comes back on the UI thread because
		/// the worker is started from OnShown or a retry. Only a run without error closes the
		/// dialog with OK.
		/// </summary>
		private System.ComponentModel.BackgroundWorker worker;
		#endregion
		}
	}
