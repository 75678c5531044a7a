/*
 * Downloads on-holding records on a background worker for each credential flagged for cross-check,
 * collecting them in OnHoldings. Showing the form starts the worker, a retry restarts it, and
 * completion either reports an error with a Retry option or closes with OK.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;


using ValraLin;
using System.Linq;
using RalveLia.Data.WebServices.Cts;

namespace RalveLia.Cattle.Cts
{
	public partial class frmCtwsOnHolding : ValraLin.Forms.EditForm
	{
		private readonly List<CtsCredential> credentials;

		/// <summary>
		/// Wraps one credential in a one-item list for the list constructor.
		/// </summary>
		public frmCtwsOnHolding(CtsCredential credentials) : this(  new List<CtsCredential>() { credentials }) { }
		public frmCtwsOnHolding(List<CtsCredential> credentials)
		{
			InitializeComponent();

			this.credentials = credentials;
			SetHeader("CTS Cattle On Holding");
		}

		public List<CtsOnHolding> OnHoldings { get; private set; }

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			Status = "Preparing";
			worker.RunWorkerAsync();
		}

		protected override void OnErrorRetry()
		{
			base.OnErrorRetry();
			// RunWorkerAsync throws if the worker is still running.
			if (!worker.IsBusy)
			{
				worker.RunWorkerAsync();
			}
		}

		private void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			// Rebuilt on each run, so a retry drops results from a failed attempt.
			OnHoldings = new List<CtsOnHolding>();

			foreach (CtsCredential credential in credentials.Where(item => item.IncludeCrossCheck).ToList())
			{
				// Status is set from the worker thread for each download.
				Status = "Downloading " + credential.FormattedHoldingNumber;
				OnHoldings.Add(CtsOnHolding.Download(credential));
			}
		}

		private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				// Covers 19:00 to 19:59 and is checked before the error code.
				if (DateTime.Now.Hour >= 19 && DateTime.Now.Hour < 20)
				{
					NotifyError("BCMS perform routine maintenance each evening<br/>between 19:00 and 20:00, during which<br/>time the service is unavailable", e.Error, "Retry");
				}
				else if (e.Error.Message.StartsWith("CTWS800"))
				{
					NotifyError("Your user ID and/or password are not correct, you can change them via View->Credentials->CTS Web Services", e.Error, "Retry");
				}
				else
				{
					NotifyError("There's been an error connecting to BCMS<br/>Please make sure your Internet is switched on", e.Error, "Retry");
				}
			}
			else
			{
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}
	}
}
