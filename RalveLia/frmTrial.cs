/*
 * Shows the trial panel and handles its three actions. The constructor loads the section pictures,
 * reads the subscription expiry from the membership credentials, and fills the label placeholders
 * with either the days left or the expired text, plus the net price. The import button opens a
 * chooser dialog, then runs the import dialog for the chosen source. The subscribe button opens a
 * subscription dialog and restarts the application when it returns OK. The email link opens a mail
 * message.
 */
using System;
using ValraLin;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Cattle.AnimalItems;
using ValraLin.Data.Net;
using RalveLia.Importer;
using RalveLia.Data.WebServices.ScotEid;
using ValraLin.Data;
using Infragistics.Win;
using RalveLia.Data;
using RalveLia.Cattle.ScotEid.Credentials;
using RalveLia.Cattle.ScotEid.ScotMoves;
using RalveLia.Importer.Agridata;
using RalveLia.Importer.JalleVo;
using RalveLia.Importer.Herdsman;
using RalveLia.Importer.Herdwatch;
using RalveLia.Importer.Livestockdata;
using RalveLia.Importer.Nlmd;
using RalveLia.Importer.Orchid;
using RalveLia.Importer.Sumit;
using Images = RalveLia.Common.Images;

namespace RalveLia
{
    public partial class frmTrial : ValraLin.Forms.SubForm
    {
        public frmTrial(ValraLin.Forms.FormLoadArgs args)
        {
            // This must run first, because the picture boxes and labels assigned below are created
            // here and are null until then.
            InitializeComponent();

            this.picRalveLiaTv.Image = Images.Logos.Normal.RalveLiaTv48x48;
            this.picImport.Image = Images.Logos.Normal.PhRalveLia48x48;
            this.picApp.Image = Images.Logos.Normal.RalveLiaWeb48x48;
            this.picTelephone.Image = Images.Size48x48.Normal.TelephoneGreen;
            this.picWhatsApp.Image = Images.Size48x48.Normal.WhatsApp;
            this.picEmail.Image = Images.Size48x48.Normal.EnvelopeGreen;

            DateTime expiry;

            // The credentials object is disposed as soon as the expiry date has been copied out;
            // nothing else from it is kept.
            using (var theCredentials = Data.Membership.Credentials.Load())
            {
                expiry = theCredentials.SubscriptionExpiry;
            }

            // Only a date before today counts as expired. An expiry at 09:00 today is not earlier
            // than midnight today, so it takes the else branch and shows 0.375 days, formatted as
            // "0".
            if (expiry < DateTime.Today)
            {
                // Both labels sit at the same position and size in the trial panel, and the
                // designer starts the expired label hidden, so this swap decides which text the
                // user sees.
                lnkDays.Visible = false;
                lnkExpired.Visible = true;
            }
            else
            {
                // This swaps the [DAYS] token for a whole number. For example, an expiry ten days
                // after today gives a TotalDays of 10 and the text "10".
                lnkDays.Replace("[DAYS]", expiry.Subtract(DateTime.Today).TotalDays.ToString("#0"));
            }

            // The price token is filled whether or not the trial has expired, because the
            // subscribe section stays visible in both cases.
            lnkPrice.Replace("[PRICE]", Data.Membership.Subscription.NetPrice.ToString("#0"));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The background colour is applied after the base Shown handling, each time the form
            // is shown.
            this.BackColor = ColourCache.C2Background;
        }

        private void ImportBcms()
        {
            using (var theForm = new frmCtwsImport())
            {
                theForm.ShowDialog();
            }
        }

        private void ImportScotEid()
        {
            // A blank stored username sends the user to the credentials dialog first. Closing that
            // dialog with anything but OK abandons the import.
            if (ScotEidCredentialFactory.Load().Username.Empty())
            {
                using (var theForm = new frmEditCredentials())
                {
                    if (theForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            // The import dialog opens only after a holding is chosen and confirmed, and it
            // receives that holding.
            using (var theSelectHolding = new RalveLia.Cattle.ScotEid.ScotMoves.frmSmOnHolding())
            {
                if (theSelectHolding.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    using (var theForm = new frmSmImport(theSelectHolding.OnHolding))
                    {
                        theForm.ShowDialog();
                    }
                }
            }
        }

        private void ImportJalleVo()
        {
            using (var theForm = new frmJalleVoImport())
            {
                theForm.ShowDialog();
            }
        }

        private void ImportHerdwatch()
        {
            using (var theForm = new frmHerdwatchImport())
            {
                theForm.ShowDialog();
            }
        }

        private void ImportAgridata()
        {
            using (var theForm = new frmAgridataImport())
            {
                theForm.ShowDialog();
            }
        }

        private void ImportSumit()
        {
            using (var theForm = new frmSumitImport())
            {
                theForm.ShowDialog();
            }
        }

        private void ImportHerdsman()
        {
            using (var theForm = new frmHerdsmanImport())
            {
                theForm.ShowDialog();
            }
        }

        private void ImportOrchid()
        {
            using (var theForm = new frmOrchidImport())
            {
                theForm.ShowDialog();
            }
        }

        private void ImportFarmdata()
        {
            using (var theForm = new frmLivestockdataContact())
            {
                theForm.ShowDialog();
            }
        }

        private void ImportNlmd()
        {
            using (var theForm = new frmNlmdImport())
            {
                theForm.ShowDialog();
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Read-only sessions return here without showing any dialog.
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var theForm = new frmImport())
            {
                // A cancelled chooser, or a selection no case matches, does nothing.
                if (theForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    switch (theForm.Selected)
                    {
                        case frmImport.Importer.Bcms:
                            ImportBcms();
                            break;

                        case frmImport.Importer.ScotEid:
                            ImportScotEid();
                            break;

                        case frmImport.Importer.JalleVo:
                            ImportJalleVo();
                            break;

                        case frmImport.Importer.Herdwatch:
                            ImportHerdwatch();
                            break;

                        case frmImport.Importer.Agridata:
                            ImportAgridata();
                            break;

                        case frmImport.Importer.Sumit:
                            ImportSumit();
                            break;

                        case frmImport.Importer.Herdsman:
                            ImportHerdsman();
                            break;

                        case frmImport.Importer.Orchid:
                            ImportOrchid();
                            break;

                        case frmImport.Importer.Farmdata:
                            ImportFarmdata();
                            break;

                        case frmImport.Importer.Nlmd:
                            ImportNlmd();
                            break;
                    }
                }
            }
        }

        private void btnSubscribe_Click(object sender, EventArgs e)
        {
            using (var theForm = new frmAddSubscription())
            {
                if (theForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The restart runs only when the subscription dialog returns OK. A cancelled
                    // dialog leaves the trial form as it is.
                    Management.Restart(false);
                }
            }
        }

        /// <summary>
        /// The designer wires this handler to the email link's Click event. It opens a mail message
        /// to the support address.
        /// </summary>
        private void lnkEmail_Click(object sender, EventArgs e)
        {
            Internet.OpenEmail("support@vendor.example");
        }
    }
}
