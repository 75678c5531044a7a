/*
 * Asks a remote service to send credentials to an entered email address. The Request button starts
 * a background worker that calls the service away from the UI thread. Its completion handler then
 * either reports success or shows the red failure label with the service's message.
 */
using Infragistics.Win;
using ValraLin.Data;
using ValraLin.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CyvirenData = ValraLin.Data;
using SotwareData = RalveLia.Data;
using static RalveLia.Data.Settings;
using SW = RalveLia.Data.FarmServices;

namespace RalveLia.Common.Membership
{
    public partial class frmRequestCredentials : EditForm
    {
        public frmRequestCredentials()
        {
            InitializeComponent();
            SetHeader("Credentials");
            picLogo.Image = Images.Logos.Normal.PhRalveLia160x160;
            this.ActiveControl = txtEmail;
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Clicks are ignored while a request is running or the email box is empty, so only one
            // call runs at a time.
            if (!requestWorker.IsBusy && !txtEmail.Text.Empty())
                requestWorker.RunWorkerAsync();
        }

        private void requestWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Requesting credentials";

            using (SW.BeldaVioClient service = new SW.BeldaVioClient())
            {
                // The result reaches the completion handler through e.Result.
                e.Result = service.RequestCredentials(txtEmail.Text);
            }
        }

        private void requestWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            // This is reached only when DoWork threw nothing, so e.Result holds the service
            // result.
            var result = (SW.FmResult)e.Result;

            if (result.Success)
            {
                ProgressComplete("Your credentials should arrive shortly");
                SaveText = string.Empty;
                CancelText = "Close";
            }
            else
            {
                lblFailure.Text = result.Error.ErrorMessage;
                lblFailure.Visible = true;

                this.Status = string.Empty;
            }
        }
    }
}
