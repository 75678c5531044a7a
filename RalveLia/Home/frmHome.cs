/*
 * Hosts the home tiles and takes its Key from the first element of args.Parameters. It hands a
 * tile manager and four indicator panels to Preparation. The backup indicator is also kept in a
 * field: Reload refreshes the base form and then that panel, and a completed backup click calls
 * Reload.
 */
using RalveLia.Data;
using RalveLia.Home.Situation;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Tiler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Home
{
    public partial class frmHome : TileForm
    {
        private readonly BackupIndicator backup;

        public frmHome(FormLoadArgs args)
        {
            this.InitializeComponent();
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            // Parameters must be a List<object> with at least one element, or the cast or the
            // index throws.
            this.Key = Convert.ToString(((List<object>)args.Parameters)[0]);

            backup = new BackupIndicator();
            backup.BackupPerformed += this.BackupPerformed;

            this.Preparation(new TileManager(), new SubscriptionIndicator(), new VersionIndicator(), backup, new InvoiceIndicator());
            this.Helpline = "Helpline: " + Settings.Software.Support.Telephone + " ";
        }

        public override void Reload()
        {
            base.Reload();

            // Reloading the backup panel after the base form picks up a backup that was just
            // performed.
            this.backup.Reload();
        }

        private void BackupPerformed(object sender, EventArgs e)
        {
            this.Reload();
        }
    }
}
