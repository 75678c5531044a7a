/*
 * Shows driver install instructions whose links download a driver archive over FTP into a Tagie
 * folder under the user's documents, open that folder in Explorer, or open Device Manager. The
 * download runs on the downloader worker, whose progress events update the status text and
 * progress bar. When it completes, the archive is extracted into a fresh Driver subfolder. The
 * destination field ties the three steps together: download, extraction and viewing all use the
 * same folder.
 */
using ValraLin.Data.Net;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace RalveLia.Tagie
{
    public partial class frmDriver : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// The user's Personal folder plus "Tagie". It holds both Driver.zip and the extracted
        /// Driver subfolder.
        /// </summary>
        private readonly string destination = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Tagie");

        public frmDriver()
        {
            InitializeComponent();

            SetHeader("Driver Instructions");
            picLogo.Image = ValraLin.Hardware.Logos.Normal.Tagie130x35;
        }

        private void DownloadDrivers()
        {
            // Returning while a download is running means repeat clicks on the download link are
            // ignored rather than starting a second run.
            if (downloader.IsBusy)
            {
                return;
            }

            Status = "Preparing Download";

            // The folder must exist before the download writes Driver.zip into it.
            if (!Directory.Exists(destination))
            {
                Directory.CreateDirectory(destination);
            }

            var settings = FtpSettings.Default();
            // Despite its name, TargetFolder is given the full file path of the archive, not a
            // folder.
            settings.TargetFolder = Path.Combine(destination, "Driver.zip");
            settings.SourceFile = "ftp.downloads.example/httpdocs/tagie/Driver.zip";
            downloader.RunWorkerAsync(settings);
        }

        private void ViewDrivers()
        {
            // Before the first download the folder may not exist, so the link does nothing instead
            // of opening Explorer on a missing path.
            if (Directory.Exists(destination))
            {
                Process.Start("explorer.exe", destination);
            }
        }

        private void OpenDeviceManager()
        {
            Process.Start("devmgmt.msc");
        }

        #region Events

        #region UI

        private void lnkInstructions_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Setting OpenLink to false stops the label from following the link itself. The
            // LinkRef values below choose an action, and any other ref is ignored.
            e.OpenLink = false;

            switch (e.LinkRef)
            {
                case "download":
                    DownloadDrivers();
                    break;

                case "driverfiles":
                    ViewDrivers();
                    break;

                case "devicemanager":
                    OpenDeviceManager();
                    break;
            }
        }

        #endregion UI

        #region Workers

        private void downloader_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            Status = e.UserState.ToString();
            ProgressSet(e.ProgressPercentage);
        }

        private void downloader_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure it returns before extraction, so an earlier Driver folder is left
            // untouched.
            if (e.Error != null)
            {
                NotifyError("Download failed, please ensure you have access to the Internet", e.Error);
                return;
            }

            Status = "Extracting Drivers";
            ProgressEnd();

            var folder = Path.Combine(destination, "Driver");
            if (Directory.Exists(folder))
            {
                // The old folder is deleted recursively so files from an earlier extraction don't
                // mix with the new ones.
                Directory.Delete(folder, true);
            }

            ValraLin.Backup.Compression.Decompress(Path.Combine(destination, "Driver.zip"), folder);

            Status = string.Empty;
        }

        #endregion Workers

        #endregion Events
    }
}
