/*
 * Shows the subscription state in a small clickable panel. The constructor reads the subscription
 * period and expiry date from the stored credentials once, then picks a message and a red, yellow
 * or green background; nothing later refreshes them. Clicking the message opens one of two
 * dialogs: a subscription dialog, which can restart the application, or an invoice dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.Misc;

using ValraLin.Data;
using ValraLin.Tiler;

using RalveLia.Data;
using RalveLia.Common;
using RalveLia.Common.Membership;

namespace RalveLia.Home.Situation
{
    public class SubscriptionIndicator : SituationPanel
    {
        private IContainer components;
        private UltraLabel lblMessage;
        protected UltraLabel lblHeader;

        public SubscriptionIndicator()
        {
            this.InitializeComponent();

            // In the designer the constructor stops here, before reading credentials, so the label
            // keeps the text set in InitializeComponent.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            int status;
            DateTime expiryDate;
            // Both values are copied into locals inside the using block, so the credentials object
            // is already disposed when they are tested.
            using (var credentials = Data.Membership.Credentials.Load())
            {
                status = credentials.SubscriptionPeriod;
                expiryDate = credentials.SubscriptionExpiry;
            }

            // The cases are tested in order and the first match wins. A trial ignores the period,
            // a period of 1 ignores the expiry date, and the two blank dates are checked before
            // any date comparison.
            if (Globals.IsTrial)
            {
                // An expiry on today's date does not count as past, so the label shows 0 days
                // left; an expiry ten days ahead shows 10.
                if (DateTime.Today > expiryDate)
                {
                    // Trial Expired
                    this.lblMessage.Text = "Trial\nExpired";
                    this.lblMessage.Appearance.BackColor = Color.FromArgb(255, 181, 181);
                }
                else
                {
                    // Trial days left
                    this.lblMessage.Text = string.Format("Trial\n{0} days left", (int)expiryDate.Subtract(DateTime.Today).TotalDays);
                    this.lblMessage.Appearance.BackColor = Color.LemonChiffon;
                }
            }
            else if (status == 1)
            {
                // Free
                this.lblMessage.Text = "Active";
                this.lblMessage.Appearance.BackColor = Color.FromArgb(215, 255, 215);
            }
            else if (expiryDate == Constants.BLANK_FUTURE_DATE)
            {
                // N/A
                this.lblMessage.Text = "N/A";
                this.lblMessage.Appearance.BackColor = Color.FromArgb(215, 255, 215);
            }
            else if (expiryDate == Constants.BLANK_DATE)
            {
                // Subscription Required
                this.lblMessage.Text = "Subscription\nRequired";
                this.lblMessage.Appearance.BackColor = Color.FromArgb(255, 181, 181);
            }
            else
            {
                // A past expiry is red. An expiry from today through 29 days ahead is yellow, and
                // one 30 or more days ahead is green. For example, with an expiry exactly 30 days
                // ahead, Today.AddDays(30) equals it, the > test fails, and the label is green.
                if (DateTime.Today > expiryDate)
                {
                    // Expired ?/?/?
                    this.lblMessage.Text = "Expired\n" + expiryDate.ToShortDateString();
                    this.lblMessage.Appearance.BackColor = Color.FromArgb(255, 181, 181);
                }
                else if (DateTime.Today.AddDays(30) > expiryDate)
                {
                    // Expires ?/?/?
                    this.lblMessage.Text = "Expires\n" + expiryDate.ToShortDateString();
                    this.lblMessage.Appearance.BackColor = Color.LemonChiffon;
                }
                else
                {
                    // Active
                    this.lblMessage.Text = "Expires\n" + expiryDate.ToShortDateString();
                    this.lblMessage.Appearance.BackColor = Color.FromArgb(215, 255, 215); ;
                }
            }
        }

        private void lblMessage_Click(object sender, EventArgs e)
        {
            // Only an OK result calls Management.Restart(false). A cancelled dialog leaves the
            // panel showing the same trial message.
            if (Globals.IsTrial)
            {
                using (var frmAddSubscription = new frmAddSubscription())
                {
                    if (frmAddSubscription.ShowDialog() == DialogResult.OK)
                        Management.Restart(false);
                }
            }
            else
            {
                using (var frmInvoices = new frmInvoices())
                    frmInvoices.ShowDialog();
            }
        }

        /// <summary>
        /// Releases the designer container, if one was created, before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Appearance appearance7 = new Appearance();
            this.lblMessage = new UltraLabel();
            this.lblHeader = new UltraLabel();

            this.SuspendLayout();

            //
            // lblMessage
            //
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.lblMessage.Appearance = appearance7;
            this.lblMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.Location = new Point(0, 23);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(160, 49);
            this.lblMessage.StyleSetName = "Custom";
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "Trial\r\n24 days left";
            this.lblMessage.Click += this.lblMessage_Click;

            //
            // lblHeader
            //
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(160, 23);
            this.lblHeader.StyleSetName = "HomePanelHeader";
            this.lblHeader.TabIndex = 2;
            this.lblHeader.Text = "  Subscription";

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblHeader);

            this.Name = "SubscriptionIndicator";
            this.Size = new Size(160, 72);
            this.ResumeLayout(false);
        }
    }
}
