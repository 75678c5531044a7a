using System;
using ValraLin.Data.Cryptology;
using ValraLin.Forms;
using RalveLia.Data;
using RalveLia.Data.Membership;
using RalveLia.Data.RalveLiaHub;

namespace RalveLia.Common.Portal.DownloadItems
{
	/// <summary>
	/// Downloads the submissions waiting on the hub, imports each one as portal records, and then
	/// confirms the download so the hub releases them.
	/// </summary>
	public class frmHubDownload : EditForm
	{
		#region Setup
		public frmHubDownload()
		{
			InitializeComponent();
			SetHeader("Download");
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			if (!this.downloadWorker.IsBusy)
				this.downloadWorker.RunWorkerAsync();
		}

		/// <summary>
		/// The form stays open while the download runs.
		/// </summary>
		protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (this.downloadWorker.IsBusy)
				e.Cancel = true;
		}
		#endregion Setup

		#region Worker
		private void downloadWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			this.Status = "Connecting";
			HubCredentials hubCredentials;
			using (Credentials credentials = Credentials.Load())
			{
				hubCredentials = new HubCredentials()
				{
					Username = credentials.Username,
					Password = MD5.Encrypt(credentials.Password),
					DatabaseId = Globals.Profile.Id
				};
			}

			using (RalveLiaHubClient hub = new RalveLiaHubClient())
			{
				this.Status = "Downloading";
				HubResponseGetAssortment response = hub.GetAssortment(hubCredentials, DateTime.Now);
				if (!response.Success)
					throw new InvalidOperationException("The hub refused the download");

				var download = new HubDownload();
				HubSubmission[] submissions = response.Submissions ?? new HubSubmission[0];
				for (int i = 0; i < submissions.Length; i++)
				{
					this.Status = $"Importing {i + 1} of {submissions.Length}";
					download.ImportSubmission(submissions[i]);
				}

				this.Status = "Confirming";
				hub.GetAssortmentConfirm(hubCredentials, response.LockMoment);
				e.Result = submissions.Length;
			}
		}

		private void downloadWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				this.NotifyError(e.Error);
				this.CancelText = "Close";
				return;
			}
			this.ProgressComplete($"{e.Result} item(s) downloaded");
			this.CancelText = "Close";
		}
		#endregion Worker

		#region Designer
		private System.ComponentModel.IContainer components = null;
		private System.ComponentModel.BackgroundWorker downloadWorker;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.downloadWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 360);
			this.pnlButtons.Size = new System.Drawing.Size(387, 48);
			this.pnlButtons.StyleSetName = "UpdateScreen";
			// 
			// downloadWorker
			// 
			this.downloadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.downloadWorker_DoWork);
			this.downloadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloadWorker_RunWorkerCompleted);
			// 
			// frmHubDownload
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "";
			this.ClientSize = new System.Drawing.Size(387, 408);
			this.Name = "frmHubDownload";
			this.SaveText = "";
			this.Text = "Hub Download";
			this.Theme = ValraLin.Data.Enums.Theme.Utilities;
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion Designer
	}
}
