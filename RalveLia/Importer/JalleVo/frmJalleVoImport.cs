/*
 * Guides the user through importing a Farm Plan backup, first making sure the required data
 * provider is present. When the form is shown, CheckProvider picks either the install panel or the
 * import panel, and the shared haveProvider flag then sends the Save button to InstallProvider or
 * ImportData. Installing downloads an installer on the downloader worker, runs it as a child
 * process, and checks for the provider again when it exits with code zero. Importing unzips the
 * chosen backup on importWorker into a Temp folder named by UniqueId, then runs the importer that
 * matches the backup's version using the checkbox choices. The completion handler deletes that
 * folder and turns errors into messages.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common;
using ValraLin.Backup;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data.Cryptology;
using ValraLin.Data.Net;
using ValraLin.Forms;
using ValraLin.Validation;
using Microsoft.Win32;
using Constants = ValraLin.Data.Constants;
using Images = RalveLia.Common.Images;

namespace RalveLia.Importer.JalleVo
{
    public partial class frmJalleVoImport : EditForm
    {
        /// <summary>
        /// Holds the running installer process so ProviderInstallationOnExited can read its
        /// ExitCode.
        /// </summary>
        private System.Diagnostics.Process providerInstallation;

        /// <summary>
        /// Set only by CheckProvider; it decides whether Save installs the provider or imports
        /// data.
        /// </summary>
        private bool haveProvider;

        /// <summary>
        /// Name of the temp folder for the current import, set in importWorker_DoWork and read by
        /// importWorker_RunWorkerCompleted so that the same folder gets deleted.
        /// </summary>
        private string UniqueId;

        public frmJalleVoImport()
        {
            InitializeComponent();

            SetHeader("Farm Plan Import");

            lblVersion.Appearance.Image = Images.Size20x20.Normal.Counter;

            chkCattle.DrawFilter = new NoFocusRect();
            chkSheep.DrawFilter = new NoFocusRect();
        }

        protected override bool Validation()
        {
            // Clears earlier errors first so a past failure does not linger. Only the case with
            // both boxes unchecked is rejected; for example, cattle on and sheep off passes.
            this.ClearAllErrors();

            if (!chkCattle.Checked && !chkSheep.Checked)
            {
                this.AddError(-1, new ValidationItem("Please select the data to import", 0));
            }

            return this.CheckAllValidation();
        }
        
        private void CheckProvider()
        {
            // The provider counts as present when this type library key exists under
            // HKEY_CLASSES_ROOT. OpenSubKey returns null for a missing key, and the using block
            // releases the handle.
            using (var key = Registry.ClassesRoot.OpenSubKey("TypeLib\\{50BAEECA-ED25-11D2-B97B-000000000000}"))
            {
                // The assignment inside the condition stores the result in haveProvider. Both
                // panels share the same location and size, so exactly one of them is shown.
                if ((haveProvider = key != null))
                {
                    pnlImport.Visible = true;
                    pnlDataProvider.Visible = false;
                    SaveText = "Import";
                }
                else
                {
                    pnlDataProvider.Visible = true;
                    pnlImport.Visible = false;
                    SaveText = "Install";
                }
            }
        }

        private void InstallProvider()
        {
            // The Save text stays blank through download and install. CheckProvider or
            // OnErrorRetry sets it again.
            SaveText = string.Empty;
            
            Status = "Downloading";

            // The installer is saved in the Support folder. downloader_RunWorkerCompleted builds
            // the same path to run it, so the two must change together.
            var downloadPath = Path.Combine(Constants.UserDataFolder, "Support");

            if (!Directory.Exists(downloadPath))
            {
                Directory.CreateDirectory(downloadPath);
            }

            var aes = new AES();

            var settings = new FtpSettings
                           {
                               Host = "files.example",
                               Username = aes.DecryptString("<encrypted-ftp-username>"),
                               Password = aes.DecryptString("<encrypted-ftp-password>"),
                               TargetFolder = Path.Combine(downloadPath, "vfpoledb.exe"),
                               SourceFile = "ftp.files.example/httpdocs/help/foxpro/vfpoledb.exe",
                               Port = 21
                           };

            // The download runs in the background; progress and completion come back through
            // downloader_ProgressChanged and downloader_RunWorkerCompleted.
            downloader.RunWorkerAsync(settings);
        }

        private void ImportData()
        {
            #region prerequisites...

            // Validation runs before the file dialog, so no file is asked for when nothing is
            // selected.
            if (!Validation())
            {
                return;
            }

            #endregion

            #region fetch...

            using (var ofd = new System.Windows.Forms.OpenFileDialog { Title = "Farm Plan Backup", Filter = "Compressed Zip File (*.zip)|*.zip|All Files (*.*)|*.*", DefaultExt = "zip", AddExtension = true })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Guards against a second start, since RunWorkerAsync on a busy
                    // BackgroundWorker throws InvalidOperationException.
                    if (importWorker.IsBusy)
                    {
                        return;
                    }

                    Status = "Preparing";

                    this.SaveText = string.Empty;
                    this.CancelText = string.Empty;

                    // The chosen path becomes the worker argument, which importWorker_DoWork reads
                    // from e.Argument.
                    this.importWorker.RunWorkerAsync(ofd.FileName);
                }
            }

            #endregion
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The provider check runs each time the form is shown, and again after a successful
            // install.
            this.CheckProvider();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (haveProvider)
            {
                this.ImportData();
            }
            else
            {
                this.InstallProvider();
            }
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            
            // Restores the labels that were cleared when the work started, so the user can try
            // again.
            this.Status = string.Empty;
            this.SaveText = "Import";
            this.CancelText = "Cancel";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while either worker is busy, so the temp-folder cleanup and the
            // installer launch still happen.
            if (this.importWorker.IsBusy || this.downloader.IsBusy)
            {
                e.Cancel = true;
            }
        }

        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            using (var dialog = new frmJalleVoImportSettings())
            {
                dialog.ShowDialog();
            }
        }

        private void chkCattle_CheckedChanged(object sender, EventArgs e)
        {
            pnlCattle.Visible = chkCattle.Checked;
        }

        private void chkSheep_CheckedChanged(object sender, EventArgs e)
        {
            lblSheepWarning.Visible = chkSheep.Checked;
        }

        private void lblCattleStatusDecoder_Click(object sender, EventArgs e)
        {
            using (var dialog = new frmDecodeStatus())
            {
                dialog.ShowDialog();
            }
        }

        private void ProviderInstallationOnExited(object sender, EventArgs e)
        {
            // Exited is raised on a thread-pool thread because no SynchronizingObject is set.
            // CheckProvider touches controls, so it is marshalled with BeginInvoke when needed.
            if (providerInstallation.ExitCode == 0)
            {
                MethodInvoker invoke = this.CheckProvider;

                if (this.InvokeRequired)
                {
                    this.BeginInvoke(invoke);
                }
                else
                {
                    invoke();
                }

                Status = string.Empty;
            }
            else
            {
                // Any nonzero exit code counts as a failed install and is shown to the user.
                this.NotifyError($"Microsoft OLE DB Provider for Visual FoxPro installation failed, exit code {providerInstallation.ExitCode}");
            }
        }

        private void downloader_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            Status = e.UserState.ToString();
            
            ProgressSet(e.ProgressPercentage);
        }

        private void downloader_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On a download error the Cancel button becomes Close; no installer is started.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                CancelText = "Close";
            }
            else
            {
                ProgressEnd();

                Status = "Installing";

                // Runs the downloaded file from the same path as the FTP TargetFolder, with
                // arguments for an unattended install.
                var pi = new System.Diagnostics.ProcessStartInfo
                         {
                             Arguments = "/s /v/qn",
                             FileName = Path.Combine(Constants.UserDataFolder, "Support", "vfpoledb.exe")
                         };

                providerInstallation = new System.Diagnostics.Process
                                       {
                                           StartInfo = pi,
                                           EnableRaisingEvents = true
                                       };
                // The handler is attached before Start so that a quick exit is not missed.
                providerInstallation.Exited += this.ProviderInstallationOnExited;
                providerInstallation.Start();
            }
        }

        private void importWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            #region decompress...

            Status = "Decompressing Backup";

            // A new ShortGuid for each run gives every import its own Temp folder.
            this.UniqueId = ValraLin.Data.ShortGuid.NewGuid().ToString();

            var path = Path.Combine(Constants.UserDataFolder, "Temp", this.UniqueId);

            Directory.CreateDirectory(path);

            Compression.Decompress(e.Argument.ToString(), path);

            #endregion

            // Searches all subfolders, so a backup whose files sit inside a wrapper folder still
            // works. The folder of the first breed.dbf found is the database folder used from here
            // on.
            var files = Directory.GetFiles(path, "breed.dbf", SearchOption.AllDirectories);

            if (files.Length == 0)
            {
                // A zip without breed.dbf raises this exception, which the completion handler
                // reports as not being a Farm Plan backup.
                throw new JalleVoDatabaseFileMissingException();
            }

            IJalleVoImport worker;
            
            // Item2 of the version tuple picks the importer: for example 45 selects
            // JalleVoImportOld, while 50 or more selects JalleVoImport.
            if (JalleVoVersion.GetVersion(Path.GetDirectoryName(files[0])).Item2 < 50)
            {
                worker = new JalleVoImportOld();
            }
            else
            {
                worker = new JalleVoImport();
            }

            #region Attach events...

            // Forwards the importer's status and progress events to the form's status text and
            // progress bar.
            worker.ReportStatus += (o, args) => Status = args.Value;
            worker.ProgressStart += (o, args) => ProgressStart(args.Value);
            worker.ProgressEnd += (o, args) => ProgressEnd();
            worker.ProgressIncrement += (o, args) => ProgressOne();

            #endregion
            
            #region process...

            // The checkbox states go into JalleVoImportSettings, so the importer handles cattle,
            // sheep or both.
            worker.Run(Path.GetDirectoryName(files[0]), 
                new JalleVoImportSettings
                {
                    Cattle = chkCattle.Checked,
                    Sheep = chkSheep.Checked
                });

            #endregion
        }

        private void importWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Status = "Cleaning Up";
            
            // The temp folder is deleted before the error check, so it is removed after both
            // success and failure.
            ValraLin.Data.CyvirenIO.DirectorySafeDelete(Path.Combine(Constants.UserDataFolder, "Temp", this.UniqueId), true);
            
            if (e.Error != null)
            {
                // An InvalidOperationException that mentions VFPOLEDB.1 gets the missing-provider
                // message, and a missing breed.dbf gets the not-a-backup message. Any other error
                // shows its own message with a Retry option.
                if ((e.Error as InvalidOperationException) != null && e.Error.Message.Contains("VFPOLEDB.1"))
                {
                    this.NotifyError("Your computer does not have the required data provider to read the database", e.Error);
                }
                else if ((e.Error as JalleVoDatabaseFileMissingException) != null)
                {
                    this.NotifyError("The selected zip file is not a Farm Plan backup", e.Error);
                }
                else
                {
                    this.NotifyError(e.Error.Message, e.Error, "Retry");
                }
            }
            else
            {
                // On success the only button offered is Close.
                this.ProgressComplete("Import Complete");
                this.CancelText = "Close";
            }
        }

        private void lblVersion_Click(object sender, EventArgs e)
        {
            using (var dialog = new frmJalleVoVersion())
            {
                dialog.ShowDialog();
            }
        }
    }
}
