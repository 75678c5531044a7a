/*
 * Shows the account's invoice state on a home tile, loading the invoices on a background worker.
 * The constructor shows a placeholder and starts the loader. Loader_DoWork fetches invoices on the
 * worker thread into the invoices field. Loader_RunWorkerCompleted then reads that field to choose
 * the text and colours. A click opens the subscription form for trial users and the invoice list
 * for everyone else.
 */
using RalveLia.Common.Membership;
using RalveLia.Data;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Tiler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Logs = ValraLin.Data.Logs;

namespace RalveLia.Home.Situation
{
    public partial class InvoiceIndicator : SituationPanel
    {
        /// <summary>
        /// Written only by the worker and read in the completion handler. It stays null if the
        /// connection returns no invoice collection.
        /// </summary>
        private List<RalveLia.Data.FarmServices.FmInvoice> invoices;

        public InvoiceIndicator()
        {
            this.InitializeComponent();

            this.lblMessage.Text = "Checking" + Environment.NewLine + "Invoices";
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            // Loading starts once per instance, and the label keeps the placeholder text until the
            // worker completes.
            this.loader.RunWorkerAsync();
        }

        /// <summary>
        /// Any exception thrown here is not raised on the UI thread; BackgroundWorker passes it to
        /// the completion handler as e.Error.
        /// </summary>
        private void Loader_DoWork(object sender, DoWorkEventArgs e)
        {
            using (RalveLia.Data.Membership.InvoiceConnection connection = new RalveLia.Data.Membership.InvoiceConnection())
            {
                connection.LoadInvoices();

                // The null-conditional check skips the copy when either Invoices level is null,
                // leaving the field null.
                if (connection.Invoices?.Invoices != null)
                    this.invoices = connection.Invoices.Invoices.ToList();
            }
        }

        /// <summary>
        /// Runs after DoWork finishes, so the field has its final value by the time it is read
        /// here.
        /// </summary>
        private void Loader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed load is logged and shown in red, and the method returns before the trial or
            // invoice checks run.
            if (e.Error != null)
            {
                Logs.Error.Add(e.Error);

                this.lblMessage.Text = "Check\nFailed";
                this.lblMessage.Appearance.BackColor = Color.FromArgb(255, 181, 181);
                this.lblMessage.Appearance.ForeColor = Color.Black;
                return;
            }

            // An invoice is due when payments plus credit notes fall short of amount plus VAT. For
            // example, Amount 100, Vat 20, Paid 100 and CreditNote 0 give 100 < 120, so it is due.
            // A due invoice takes precedence over the trial message.
            if (this.invoices != null && this.invoices.Any(item => item.Paid + item.CreditNote < item.Amount + item.Vat))
            {
                this.lblMessage.Text = "Invoice Due\nClick To View";
                this.lblMessage.Appearance.BackColor = Color.Red;
                this.lblMessage.Appearance.ForeColor = Color.White;
            }
            else if (Globals.IsTrial)
            {
                this.lblMessage.Text = "Click Here\nTo Subscribe";
                this.lblMessage.Appearance.BackColor = Color.FromArgb(215, 255, 215);
                this.lblMessage.Appearance.ForeColor = Color.Black;
            }
            else
            {
                this.lblMessage.Text = "No Invoices\nDue";
                this.lblMessage.Appearance.BackColor = Color.FromArgb(215, 255, 215);
                this.lblMessage.Appearance.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// The branch depends on Globals.IsTrial alone, not on the text currently shown on the
        /// label.
        /// </summary>
        private void lblMessage_Click(object sender, EventArgs e)
        {
            if (Globals.IsTrial)
            {
                using(frmAddSubscription frm = new frmAddSubscription())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The restart happens only when the subscription dialog returns OK;
                        // cancelling leaves the application running as it is.
                        RalveLia.Common.Management.Restart(false);
                    }
                }
            }
            else
            {
                using (frmInvoices frm = new frmInvoices())
                {
                    frm.ShowDialog();
                }
            }
        }
    }
}
