/*
 * Handles the link clicks and a few other events on the options form. Most link handlers turn off
 * the label's own link opening and then show a modal dialog for one task, such as an import, a
 * credential step, a hardware header edit, a reset or a maintenance tool. Several handlers chain
 * dialogs and stop at the first one that is not closed with OK, and some are guarded by a
 * confirmation checkbox, a Yes/No prompt or a read-only check. After a successful BCMS or
 * ScotMoves import, the form stores a navigation target in LoadOnExit and closes itself with
 * DialogResult.Abort, while a confirmed reset, or a toolbox dialog that returns Abort, restarts
 * the application instead.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.ScotEid.Credentials;
using RalveLia.Cattle.ScotEid.ScotMoves;
using RalveLia.Common;
using RalveLia.Common.Database;
using RalveLia.Common.Membership;
using RalveLia.Common.Repair;
using RalveLia.Common.Update;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Importer.Agridata;
using RalveLia.Importer.Cattledata;
using RalveLia.Importer.JalleVo;
using RalveLia.Importer.Herdsman;
using RalveLia.Importer.Herdwatch;
using RalveLia.Importer.Livestockdata;
using RalveLia.Importer.Nlmd;
using RalveLia.Importer.Orchid;
using RalveLia.Importer.Sumit;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Logs;
using ValraLin.Forms;
using ValraLin.Hardware.DeviceReader;
using LinkClickedEventArgs = Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs;

namespace RalveLia
{
    public partial class frmOptions : EditForm
    {
        private void lnkWsLiClearTokenCache_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The click only triggers the code below, so the FormattedLinkLabel is told not to
            // open the link target itself.
            e.OpenLink = false;
            try
            {
                LiTokenCache.Clear();
                PhsMessageDialog.Show("Livestock Information", "Token cache cleared successfully", MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The failure is logged before it is shown, and the exception text is HTML-encoded
                // because the dialog message uses markup such as <br>, so characters in the
                // message cannot be read as tags.
                Error.Add(ex);
                PhsMessageDialog.Show("Livestock Information", "Token cache clear failed<br><br>" + WebUtility.HtmlEncode(ex.Message), MessageBoxButtons.OK, PhsMessageBoxIcon.Error);
            }
        }

        private void lnkWsCtsOnlineImport_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var fsd = new OpenFileDialog())
            {
                fsd.Title = "CTS On Holding File";
                fsd.Filter = @"Common Seperated Files (*.csv)|*.csv|All files (*.*)|*.*";
                fsd.DefaultExt = @"csv";
                fsd.AddExtension = true;
                // Cancelling the file picker ends the handler before the import form is created.
                if (fsd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // import
                using (var frm = new frmCtsOnlineImport(fsd.FileName))
                {
                    // The chosen file path goes to the import form's constructor, and what happens
                    // to the file from there is left to that form.
                    frm.ShowDialog();
                }
            }
        }

        private void lnkWsCtsJalleVoFind_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new RalveLia.Importer.JalleVo.frmCtsFind())
            {
                frm.ShowDialog();
            }
        }

        private void lnkEidDebugFolder_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            // The path is built under the user data folder as Logs\Debug and passed to
            // Process.Start, which hands it to the shell to open as a folder.
            Process.Start(Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Logs", "Debug"));
        }

        private void lnkEidTagBucketDelete_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            // The tick box works as an arming switch. If it is unticked, the click does nothing
            // and shows no message.
            if (!chkEidTagBucketDelete.Checked)
            {
                return;
            }
            // Every tag is deleted without a further Yes/No prompt. The success message only
            // appears if DeleteAll returns, because an exception is not caught here.
            TagBucketFactory.DeleteAll();
            PhsMessageDialog.Show("Empty Bucket", "The tag bucket has been successfully emptied", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void lnkEidTruTestHeaders_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            // The device connection dialog must close with OK before the headers form opens, and
            // it is disposed before the headers form is created.
            using (var frm = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.TruTestXrs2))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            using (var frm = new RalveLia.TruTest.Xrs2Items.SessionItems.frmHeaders())
            {
                frm.ShowDialog();
            }
        }

        private void lnkNetworkEditPaths_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The database file pattern is the data directory joined with the current user id plus
            // "*.mdb", for example C:\Data with user 5 gives C:\Data\5*.mdb. It is captured before
            // the dialog so that a change to either value can be detected afterwards.
            var oldPath = Path.Combine(RalveLia.Data.Settings.Application.DataDirectory, RalveLia.Data.Settings.Application.CurrentUserId + "*.mdb");
            using (var frm = new frmDatabasePath(false))
            {
                frm.ShowDialog();
                // The pattern is compared whatever result the path dialog returned. Any difference
                // in directory or user id flags the form for reload.
                if (oldPath != Path.Combine(RalveLia.Data.Settings.Application.DataDirectory, RalveLia.Data.Settings.Application.CurrentUserId + "*.mdb"))
                {
                    ReloadCurrentForm = true;
                }
            }
        }

        private void hdrProxy_CheckChanged(object sender, EventArgs e)
        {
            // The proxy settings panel is shown only while the proxy header is checked.
            pnlProxy.Visible = hdrProxy.Checked;
        }

        private void lnkImportWarning_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            // Dismissing the warning hides it and reveals both the official and the third-party
            // import panels.
            pnlImportWarning.Visible = false;
            pnlImportOfficial.Visible = true;
            pnlImportThirdParty.Visible = true;
        }

        private void chkImportBcms_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // For a read-only user the link silently does nothing.
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var frm = new frmCtwsImport())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The navigation target is stored in LoadOnExit before closing. Setting
                // DialogResult on this modal form then closes it with Abort, which is separate
                // from the normal OK or Cancel result.
                LoadOnExit = new FormNavigationItem(20100, new FormLoadArgs(1));
                DialogResult = DialogResult.Abort;
            }
        }

        private void lnkScotEid_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            // The user must confirm before anything else runs, and any answer other than Yes ends
            // the handler.
            if (PhsMessageDialog.Show("ScotMoves Import", "Are you sure you want to import your cattle<br/>from ScotMoves?<br/><br/>Note: This should only be done once to initially<br/>populate your cattle", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Credentials are requested only when the stored ScotEID username is empty. Cancelling
            // that dialog stops the import before a holding is chosen.
            if (ScotEidCredentialFactory.Load().Username.Empty())
            {
                using (var frm = new frmEditCredentials())
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            using (var frm = new frmSmOnHolding())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The holding picked in the first dialog is passed to the import form. The outer
                // dialog stays undisposed until the import form closes.
                using (var frm2 = new frmSmImport(frm.OnHolding))
                {
                    if (frm2.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // This uses the same navigation target and Abort close as the BCMS import, and
                    // it is reached only when both ScotMoves dialogs return OK.
                    LoadOnExit = new FormNavigationItem(20100, new FormLoadArgs(1));
                    DialogResult = DialogResult.Abort;
                }
            }
        }

        private void lnkImportJalleVo_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new frmJalleVoImport())
            {
                frm.ShowDialog();
            }
        }

        private void lnkImportHerdwatch_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new frmHerdwatchImport())
            {
                frm.ShowDialog();
            }
        }

        private void lnkImportHerdsman_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new frmHerdsmanImport())
            {
                frm.ShowDialog();
            }
        }

        private void lnkImportAgridata_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new frmAgridataImport())
            {
                frm.ShowDialog();
            }
        }

        private void lnkImportOrchid_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new frmOrchidImport())
            {
                frm.ShowDialog();
            }
        }

        private void lnkImportSumit_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new frmSumitImport())
            {
                frm.ShowDialog();
            }
        }

        private void lnkImportCattledata_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new frmCattledataImport())
            {
                frm.ShowDialog();
            }
        }

        private void lnkImportLivestockdata_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new frmLivestockdataImport())
            {
                frm.ShowDialog();
            }
        }

        private void lnkImportNmld_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new frmNlmdImport())
            {
                frm.ShowDialog();
            }
        }

        private void lnkAdminUpdateServer_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new frmOverrideUpdate())
            {
                frm.ShowDialog();
            }
        }

        private void lblAdminToolbox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new frmToolbox())
            {
                // A toolbox result of Abort is taken as a request to restart, and any other result
                // leaves the application running.
                if (frm.ShowDialog() == DialogResult.Abort)
                {
                    Management.Restart(false);
                }
            }
        }

        private void lblAdminRepair_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            using (var frm = new frmRepair())
            {
                frm.ShowDialog();
            }
        }

        private void lnkAdminCattleReset_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            // Three gates must all pass before any reset runs: the checkbox must be ticked, the
            // user must answer Yes, and the reset form must close with OK. Only then is the
            // application restarted.
            if (!chkAdminCattleReset.Checked)
            {
                return;
            }

            if (PhsMessageDialog.Show("Cattle Reset", "Are you absolutely sure to want to reset all your cattle records?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            using (var frm = new RalveLia.Cattle.frmReset())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                Management.Restart(false);
            }
        }

        private void lnkAdminSheepReset_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            // This follows the same three-gate sequence as the cattle reset, but uses the sheep
            // checkbox and the sheep reset form.
            if (!chkAdminSheepReset.Checked)
            {
                return;
            }

            if (PhsMessageDialog.Show("Sheep Reset", "Are you absolutely sure to want to reset all your sheep records?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            using (var frm = new RalveLia.Sheep.frmReset())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                Management.Restart(false);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Key events from the wired-up controls are forwarded unchanged to NavigateControl.
            NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container may be null when no designer components were
            // created, so it is disposed only when disposing and when it exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
