/*
 * Shows the trial-expired dialog, whose message either offers a trial extension or, once an
 * extension has been granted, gives the support telephone number. Clicking the link in the message
 * runs extendWorker, which gathers the credentials and machine details, applies any configured
 * proxy to the service binding and calls ExtendTrial. On success, the completion handler saves the
 * new expiry to the credentials, marks the trial as extended and restarts the application.
 * Otherwise it shows the service's error message. The form refuses to close while the request is
 * running.
 */
using System;
using System.ComponentModel;
using ValraLin.Forms;
using ValraLin.Data.Cryptology;
using RalveLia.Data.Membership;
using RalveLia.Data.FarmServices;
using RalveLia.Data;
using System.Windows.Forms;
using RalveLia.Common.Properties;
using ValraLin.Data;
using static RalveLia.Common.Images.Software;
using Infragistics.Win.FormattedLinkLabel;

namespace RalveLia.Common.Membership
{
    public partial class frmExpiredTrial : EditForm
    {
        public frmExpiredTrial()
        {
            this.InitializeComponent();

            this.picLogo.Image = Product.SplashLogo;
            // TrialExtended is set only after a successful extension, so later visits show the
            // telephone text instead of the extension text.
            if (Settings.Application.TrialExtended)
            {
                this.lblWarning.Value = Resources.TrialExpiredTelephone.Replace("[TELEPHONE_NUM]", Settings.Software.Support.Telephone);
            }
            else
            {
                this.lblWarning.Value = Resources.TrialExpiredExtend;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Cancelling the close while the worker runs keeps the form alive for
            // RunWorkerCompleted, which updates the credentials and settings.
            if (this.extendWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        private void lblWarning_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            // Clicks made while a request is already running are ignored, because RunWorkerAsync
            // throws if the worker is busy.
            if (!this.extendWorker.IsBusy)
            {
                this.extendWorker.RunWorkerAsync();
            }
        }

        private void extendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Contacting Server";

            FmUser fmUser = new FmUser();
            using (Credentials credentials = Credentials.Load())
            {
                fmUser.Username = credentials.Username;
                fmUser.Password = MD5.Encrypt(credentials.Password);
            }

            using (BeldaVioClient proxy = new BeldaVioClient())
            {
                // The proxy is applied only when it is enabled and its address is not empty;
                // otherwise the binding keeps its default settings.
                if (Settings.Application.UseProxy && !Settings.Application.Proxy.Address.Empty())
                {

                    var binding = proxy.Endpoint.Binding as System.ServiceModel.BasicHttpBinding;
                    binding.ProxyAddress = new Uri(Settings.Application.Proxy.Address);
                    binding.BypassProxyOnLocal = Settings.Application.Proxy.Bypass;
                    binding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.TransportCredentialOnly;
                    binding.Security.Transport.ProxyCredentialType = System.ServiceModel.HttpProxyCredentialType.Basic;
                    // Turning off the default web proxy makes the binding use the explicit
                    // ProxyAddress, with Basic credentials taken from the proxy settings.
                    binding.UseDefaultWebProxy = false;
                    proxy.ClientCredentials.UserName.UserName = Settings.Application.Proxy.Username;
                    proxy.ClientCredentials.UserName.Password = Settings.Application.Proxy.Password;
                }
                fmUser.Company = Settings.Software.Company.Index;
                fmUser.Version = Settings.Software.Version;
                fmUser.ComputerName = Environment.MachineName;
                fmUser.OperatingSystem = Environment.OSVersion.Version.ToString();
                fmUser.SoftwareId = 1;
                fmUser.DotNetVersion = Environment.Version.ToString();
                // The FmTrialExtension returned by the service reaches RunWorkerCompleted through
                // e.Result.
                e.Result = proxy.ExtendTrial(fmUser);
            }
        }
        private void extendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }

            // The cast runs only after the error check, because Result throws when the worker
            // failed.
            FmTrialExtension trialExtension = (FmTrialExtension)e.Result;
            if (trialExtension.Succes)
            {
                // The new expiry is saved before the restart, so the restarted application loads
                // the extended date.
                using (Credentials credentials = Credentials.Load())
                {
                    credentials.SubscriptionExpiry = trialExtension.ExpiryDate;
                    credentials.Save();
                }

                // Recording the extension makes the next trial-expired dialog show the telephone
                // text instead of the extension text.
                Settings.Application.TrialExtended = true;
                Settings.Application.Save();

                Management.Restart(false);
            }
            else
            {
                this.NotifyError(trialExtension.ErrorMessage);
            }
        }
    }
}
