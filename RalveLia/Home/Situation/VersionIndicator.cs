/*
 * Shows the installed version and, once the shared Updater reports back, the result of the update
 * check. The constructor registers UpdateCheck with Updater.Instance under a fresh Guid, and
 * Dispose removes that same registration. Clicking the message asks the Updater to check again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.Misc;

using ValraLin.Tiler;
using ValraLin.Update;

using RalveLia.Data;
using RalveLia.Common.Update;

namespace RalveLia.Home.Situation
{
	public class VersionIndicator : SituationPanel
    {
        /// <summary>
        /// The key of this control's registration with the Updater. It is assigned once, in the
        /// constructor, and used to remove the registration in Dispose.
        /// </summary>
        private readonly Guid updateId;
        private IContainer components;
        private UltraLabel lblMessage;
        protected UltraLabel lblHeader;
	
		public VersionIndicator()
        {
            this.InitializeComponent();

            // At design time the constructor returns here, skipping both the Updater registration
            // and the installed-version text.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            // Setup Update recieve
            Updater.Instance.Add(this.updateId = Guid.NewGuid(), this.UpdateCheck, true);

            this.lblMessage.Text = "Installed\n" + Settings.Software.Version;
        }

        /// <summary>
        /// Receives an update-check result that may arrive off the UI thread, so the label changes
        /// are wrapped in a delegate. Codes 0 to 3 mean latest, error, new version and updates
        /// disabled. Any other code leaves the label as it was.
        /// </summary>
        private void UpdateCheck(int exitCode)
        {
            MethodInvoker methodInvoker = delegate
            {
                switch (exitCode)
                {
                    case 0:
                        // Latest
                        this.lblMessage.Text = "Latest\n" + Settings.Software.Version;
                        this.lblMessage.Appearance.BackColor = Color.FromArgb(215, 255, 215);
                        this.lblMessage.Appearance.ForeColor = Color.Black;
                        break;
                    case 3:
                        // Updates Disabled
                        this.lblMessage.Text = "Updates\nDisabled";
                        this.lblMessage.Appearance.BackColor = Color.FromArgb(255, 181, 181);
                        this.lblMessage.Appearance.ForeColor = Color.Black; ;
                        break;
                    case 2:
                        // New Version
                        this.lblMessage.Text = "New Version\nAvailable";
                        this.lblMessage.Appearance.BackColor = Color.Red;
                        this.lblMessage.Appearance.ForeColor = Color.White;
                        break;
                    case 1:
                        // UnknownError
                        this.lblMessage.Text = "Error\nChecking";
                        this.lblMessage.Appearance.BackColor = Color.FromArgb(255, 181, 181);
                        this.lblMessage.Appearance.ForeColor = Color.Black; ;
                        break;
                }
            };

            // When called from another thread, BeginInvoke queues the delegate on the control's
            // thread without blocking the caller; on the UI thread the delegate runs directly.
            if (this.InvokeRequired)
                this.BeginInvoke(methodInvoker);
            else
                methodInvoker();
        }

        private void lblMessage_Click(object sender, EventArgs e)
        {
            Updater.Instance.ForceUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();

                // Removing the registration stops the Updater from calling UpdateCheck on a
                // disposed control.
                Updater.Instance.Remove(this.updateId);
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
            this.lblMessage.Text = "Expiry\r\n21/3/2014";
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
            this.lblHeader.Text = "  Version";

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblHeader);

            this.Name = "VersionIndicator";
            this.Size = new Size(160, 72);
            this.ResumeLayout(false);
        }
    }
}
