/*
 * Asks a remote service to add a subscription for the stored login, and on success marks the local
 * credentials as paid with a one-year expiry. The constructor and OnLoad fill the header and
 * description with the net price and the product name. Save makes the network call first and
 * changes local settings only afterwards, so any exception leaves the credentials untouched.
 */
using System;
using ValraLin;

namespace RalveLia.Common.Membership
{
    public class frmAddSubscription : ValraLin.Forms.EditForm
    {
        public frmAddSubscription()
        {
            this.InitializeComponent();

            this.SetHeader("Subscribe");
            this.lblDescription.Replace("[PRICE]", Data.Membership.Subscription.NetPrice.ToString("#0"));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.Text = Data.Settings.Software.Product.Name;
            this.hdrHeader.Title = Data.Settings.Software.Product.Name + " Subscription";
            // The designer text names the product literally, so each occurrence is swapped for the
            // configured product name.
            this.lblDescription.Value   = ((string)(this.lblDescription.Value)).Replace("RalveLia", Data.Settings.Software.Product.Name);
        }

        protected override void Save()
        {
            this.Status = "Contacting Server";

            var user = new Data.FarmServices.FmUser();

            using (var cred = Data.Membership.Credentials.Load())
            {
                user.Username = cred.Username;
                user.Password = ValraLin.Data.Cryptology.MD5.Encrypt(cred.Password);
            }

            user.Company      = Data.Settings.Software.Company.Index;
            user.Version      = Data.Settings.Software.Version;
            user.ComputerName = System.Environment.MachineName;

            var returned    = false;
            string message  = null;

            // Up to five attempts. A null message ends the loop, and the last non-null message is
            // thrown below.
            for (var index = 0; index < 5; index++)
            {
                using (var client = new Data.FarmServices.BeldaVioClient())
                    returned = client.AddSubscription(user, out message);

                if(message == null)
                    break;
            }

            if(message != null)
                throw new Exception(message);

            // The service answered but refused, for example with wrong credentials. Nothing local
            // has changed yet.
            if (!returned)
                throw new Exception("Credentials Failed");

            this.Status = "Updating Settings";

            // Credentials are reloaded and saved only after the server accepted, so the demo flag
            // and expiry change only on success.
            using (var creds = Data.Membership.Credentials.Load())
            {
                Data.Globals.IsTrial    = creds.IsDemo = false;
                creds.SubscriptionExpiry = DateTime.Today.AddYears(1);
       
                creds.Save();
            }
        }

        private void lblDescription_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label from following the link itself and shows the licence dialog modally
            // instead.
            e.OpenLink = false;

            using (var form = new Licence.frmLicence(true))
                form.ShowDialog();
        }


        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddSubscription));
            this.pnlSubscribe = new Infragistics.Win.Misc.UltraPanel();
            this.hdrHeader = new ValraLin.Controls.DialogSectionHeader();
            this.lblDescription = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlSubscribe.ClientArea.SuspendLayout();
            this.pnlSubscribe.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // pnlSubscribe.ClientArea
            // 
            this.pnlSubscribe.ClientArea.Controls.Add(this.hdrHeader);
            this.pnlSubscribe.ClientArea.Controls.Add(this.lblDescription);
            this.pnlSubscribe.Location = new System.Drawing.Point(-1, 48);
            this.pnlSubscribe.Name = "pnlSubscribe";
            this.pnlSubscribe.Size = new System.Drawing.Size(367, 416);
            this.pnlSubscribe.StyleSetName = "DialogPanel";
            this.pnlSubscribe.TabIndex = 679;
            this.pnlSubscribe.TabStop = false;
            this.pnlSubscribe.Tag = "1";
            // 
            // hdrHeader
            // 
            this.hdrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrHeader.Location = new System.Drawing.Point(0, 0);
            this.hdrHeader.Name = "hdrHeader";
            this.hdrHeader.Size = new System.Drawing.Size(367, 24);
            this.hdrHeader.TabIndex = 667;
            this.hdrHeader.Title = "RalveLia Subscription";
            // 
            // lblDescription
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance1;
            this.lblDescription.Location = new System.Drawing.Point(16, 32);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(336, 256);
            this.lblDescription.StyleSetName = "ChoiceLabel";
            this.lblDescription.TabIndex = 665;
            this.lblDescription.TabStop = true;
            this.lblDescription.UseAppStyling = false;
            this.lblDescription.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblDescription.Value = resources.GetString("lblDescription.Value");
            this.lblDescription.LinkClicked += this.lblDescription_LinkClicked;
            // 
            // frmAddSubscription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.pnlSubscribe);
            this.Name = "frmAddSubscription";
            this.SaveText = "Agree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RalveLia";
            this.Theme = ValraLin.Data.Enums.Theme.Emerald;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSubscribe, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSubscribe.ClientArea.ResumeLayout(false);
            this.pnlSubscribe.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlSubscribe;
        private ValraLin.Controls.DialogSectionHeader   hdrHeader;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblDescription;
    }
}
