/*
 * Shows the subscription-expired dialog and, when the save button is pressed, asks the web service
 * for a payment link and opens it. The constructor sets the logo and puts the support telephone
 * and product name into the message text. OnSaveClick starts the background worker. DoWork builds
 * the user record from stored credentials and calls the service, and RunWorkerCompleted then
 * reports errors or closes the dialog with OK. The link in the message opens the invoices dialog
 * instead of navigating.
 */
using System;
using System.ComponentModel;
using ValraLin.Forms;
using RalveLia.Data;
using static RalveLia.Common.Images.Software;
using ValraLin.Data;
using RalveLia.Data.FarmServices;
using ValraLin.Data.Cryptology;
using RalveLia.Data.Membership;
using Infragistics.Win.FormattedLinkLabel;
using System.Diagnostics;

namespace RalveLia.Common.Membership
{
    public partial class frmExpiredInvoice : EditForm
    {
        public frmExpiredInvoice()
        {
            this.InitializeComponent();

            this.picLogo.Image = Product.SplashLogo;
            // Placeholders that are absent from the resource text are simply left untouched by
            // Replace.
            this.lblMessage.Value = this.lblMessage.Value.ToString().Replace("TELEPHONE_NUM", Settings.Software.Support.Telephone).Replace("SOFTWARE_NAME", Settings.Software.Product.Name);
        }

        protected override void OnSaveClick(EventArgs e)
        {
            base.OnSaveClick(e);

            // The IsBusy check ignores repeat clicks while a request is running, because
            // RunWorkerAsync throws if the worker is already busy.
            if (!this.workerGoCardless.IsBusy)
            {
                this.workerGoCardless.RunWorkerAsync();
            }
        }

        private void workerGoCardless_DoWork(object sender, DoWorkEventArgs e)
        {
            FmUser fmUser = new FmUser();
            fmUser.Version = Settings.Software.Version;
            fmUser.ComputerName = Environment.MachineName;
            using (Credentials credentials = Credentials.Load())
            {
                fmUser.Username = credentials.Username;
                fmUser.Password = MD5.Encrypt(credentials.Password);
            }

            string link;
            using (BeldaVioClient proxy = new BeldaVioClient())
            {
                link = proxy.GetGoCardlessLink(fmUser);
            }

            // A null link becomes a false result, which RunWorkerCompleted turns into the
            // account-not-found message.
            if (link == null)
            {
                e.Result = false;
                return;
            }

            e.Result = true;
            // The link is handed to the shell's default handler, and this call runs on the worker
            // thread.
            Process.Start(link);
        }
        private void workerGoCardless_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }

            // Result is read only after the error check, because
            // RunWorkerCompletedEventArgs.Result throws when the worker failed.
            if (!((bool)e.Result))
            {
                this.NotifyError("Account not found, please contact support on 01632 960 000", new Exception("GoCardless payment unavailable"));
                return;
            }
            
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void lblMessage_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Stops the label's own navigation so that the invoices dialog can be shown modally in
            // its place.
            e.OpenLink = false;
            using (frmInvoices frmInvoices = new frmInvoices())
            {
                frmInvoices.ShowDialog();
            }
        }
    }
}
