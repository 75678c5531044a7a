/*
 * Shows the backup state on a home tile and runs a full backup when the message label is clicked.
 * Reload sets the label text and colour from the profile's database type, the backup reminder
 * setting and the age of Globals.BusinessDetails.LastBackup. The constructor calls Reload once
 * outside design time, and the owner must call it again to refresh the tile. After a click,
 * BackupPerformed is raised so the owner can do that.
 */
using RalveLia.Common.DataSecurity;
using RalveLia.Common.Membership;
using RalveLia.Data;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Tiler;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;

namespace RalveLia.Home.Situation
{
    public partial class BackupIndicator : SituationPanel
    {
        /// <summary>
        /// Raised only after BackupAll returns, from the click handler.
        /// </summary>
        public event EventHandler BackupPerformed;

        public BackupIndicator()
        {
            this.InitializeComponent();
            // Skips Reload in the designer, which would otherwise read Globals and Settings there.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            this.Reload();
        }

        /// <summary>
        /// Checks are ordered so that a BackOffice connection shows Online and a disabled reminder
        /// shows Disabled before any date is examined.
        /// </summary>
        public void Reload()
        {
            DateTime date = Globals.BusinessDetails.LastBackup;

            if (Globals.Profile.DatabaseType == ValraLin.Data.Enumerations.DbConnectionType.BackOffice)
            {
                this.lblMessage.Text = "Online";
                this.lblMessage.Appearance.BackColor = Color.FromArgb(215, 255, 215);
                return;
            }

            if (Settings.Backup.ShowBackupReminder == false)
            {
                this.lblMessage.Text = "Disabled";
                this.lblMessage.Appearance.BackColor = Color.LemonChiffon;
                return;
            }

            // BLANK_DATE marks that no backup was recorded, and shows in red the same way as an
            // overdue backup.
            if (date == Constants.BLANK_DATE)
            {
                this.lblMessage.Text = "Last Backup\nNone";
                this.lblMessage.Appearance.BackColor = Color.FromArgb(255, 181, 181);
            }
            else if (DateTime.Today.Subtract(date).TotalDays > 21)
            {
                this.lblMessage.Text = "Last Backup\n" + date.ToShortDateString();
                this.lblMessage.Appearance.BackColor = Color.FromArgb(255, 181, 181);
            }
            else if (DateTime.Today.Subtract(date).TotalDays > 14)
            {
                this.lblMessage.Text = "Last Backup\n" + date.ToShortDateString();
                this.lblMessage.Appearance.BackColor = Color.LemonChiffon;
            }
            else
            {
                this.lblMessage.Text = "Last Backup\n" + date.ToShortDateString();
                this.lblMessage.Appearance.BackColor = Color.FromArgb(215, 255, 215);
            }
        }

        /// <summary>
        /// BackupAll runs inside the click handler, so the event below is not raised until it
        /// returns.
        /// </summary>
        private void lblMessage_Click(object sender, EventArgs e)
        {
            RalveLia.Common.DataSecurity.Controller.BackupAll();

            // The null check covers the case where nothing has subscribed, since invoking a null
            // delegate would throw.
            if (this.BackupPerformed != null)
                this.BackupPerformed(this, e);
        }
    }
}
