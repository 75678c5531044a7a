/*
 * Shows a logo until a background query to the hub service finds items waiting, then swaps in a
 * clickable download panel that raises DownloadData. The worker starts on load and again on Reset.
 * DoWork loads the stored credentials, passes the password through MD5.Encrypt and calls
 * CountAssortment away from the UI thread. The completion handler shows the panel only on a
 * successful count above zero. Reset returns without doing anything while an earlier check is
 * still running.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ValraLin.Data.Cryptology;
using ValraLin.Data.Enums;
using ValraLin.Data.Logs;

using RalveLia.Data;
using RalveLia.Data.Enums;
using RalveLia.Data.RalveLiaHub;
using RalveLia.Data.Membership;
using RalveLia.Common.Images;

namespace RalveLia.Common.Portal.DownloadItems
{
    public partial class DownloadChecker : UserControl
    {
        #region Constructors

        public DownloadChecker()
        {
            InitializeComponent();

            // The designer also creates this control, and returning here keeps design time from
            // loading the application's logo image.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            picLogo.Image = Images.Logos.Normal.Portal80x80;
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised by a click on the icon, the link label or the panel itself, since all three are
        /// wired to the same handler; the subscriber supplies the actual download.
        /// </summary>
        public event EventHandler DownloadData;

        #endregion

        #region Overridden events

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // Kick start the background check
            if(!checkWorker.IsBusy) checkWorker.RunWorkerAsync();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Reset the display if we've been downloaded more data
        /// </summary>
        public void Reset()
        {
            // Exit if the demand worker hasn't finished
            if (checkWorker.IsBusy) return;

            // Reset the panel settings
            picLogo.Visible = true;
            // Puts the logo back until the new check reports items.
            pnlDownload.Visible = false;

            // Kick it off in the background
            checkWorker.RunWorkerAsync();
        }
        #endregion

        #region Events

        private void checkWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            HubCredentials hubCredentials;

            // Retrieve our credentials
            using (Credentials credentials = Credentials.Load())
            {
                // The values are copied inside the using block, so they are read before the
                // Credentials instance is disposed.
                hubCredentials = new HubCredentials()
                {
                    Username = credentials.Username,
                    Password = MD5.Encrypt(credentials.Password),
                    DatabaseId = Globals.Profile.Id
                };
            }

            // Connect to the service
            using (RalveLiaHubClient hub = new RalveLiaHubClient())
                e.Result = hub.CountAssortment(hubCredentials);
        }

        private void checkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Log and exit on error
            if (e.Error != null)
            {
                // Returning here also matters because reading e.Result when Error is set throws.
                // After a failed check the display stays as it was.
                Error.Add(e.Error);
                return;
            }

            // Exit if we're being disposed
            if (Disposing || IsDisposed) return;

            // Get our result
            HubResponseCount result = (HubResponseCount)e.Result;

            // Check the download
            if (result.Success && result.Count > 0)
            {
                // Our image set
                if (picDownload.Image == null) picDownload.Image = Images.Size48x48.Normal.Download;

                // Set the visibility
                pnlDownload.Visible = true;
                // A failed or zero count leaves the display untouched, so the logo stays put and a
                // panel shown earlier remains until Reset hides it.
                picLogo.Visible = false;
            }
        }

        private void picDownload_Click(object sender, System.EventArgs e)
        {
            // Do our download logic
            DownloadData?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
