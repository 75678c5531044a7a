/*
 * Downloads a firmware hex file over FTP into a Temp folder under the user data folder, then hands
 * it to a native updater and reports the result. The Update button starts the downloader. When the
 * download succeeds, its completion starts updateWorker, which calls the native UpdateFirmware
 * entry point through Firmware.Update and maps the returned code to a message. The file name is
 * fixed in the constructor so that the download target and the update path match. Closing is
 * refused while either worker is busy, and Close is restored once the run ends.
 */
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Hardware;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RalveLia.Tagie
{
    public partial class frmFirmware : EditForm
    {
        private readonly ValraLin.Data.Net.FtpSettings ftpSettings;
        private readonly string filename;

        public frmFirmware()
        {
            InitializeComponent();
            SetHeader("Firmware");
            picLogo.Image = ValraLin.Hardware.Logos.Normal.Tagie130x35;

            // The tick count gives each form instance its own file name. It must stay unchanged
            // because the update path is rebuilt from it later.
            filename = DateTime.Now.Ticks.ToString();
            var folder = Path.Combine(Constants.UserDataFolder, "Temp");
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            this.ftpSettings = ValraLin.Data.Net.FtpSettings.Default();
            // The full target path becomes Temp\<ticks>.hex.
            this.ftpSettings.TargetFolder = Path.Combine(folder, filename + ".hex");
            this.ftpSettings.SourceFile = "ftp.downloads.example/httpdocs/tagie/firmware/Tagie4.hex";
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Both button captions are cleared for the run. CancelText is set back to Close when
            // the download fails or the update finishes.
            SaveText = string.Empty;
            CancelText = string.Empty;

            this.Status = "Preparing Download";
            downloader.RunWorkerAsync(ftpSettings);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Cancel is set after the base handler, so the form stays open while either the
            // download or the firmware update is still running.
            if (downloader.IsBusy || updateWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        #region Test class

        public class Firmware
        {
            /// <summary>
            /// The native entry point returns an int status, where 0 means success and other values
            /// are the codes handled in the completion handler.
            /// </summary>
            [DllImport("kickd_pic32_ubl.dll", EntryPoint = "UpdateFirmware")]
            private static extern int UpdateFireware(string hexFilePath);

            public int Update(string hexPath)
            {
                return UpdateFireware(hexPath);
            }
        }

        #endregion Test class

        #region Events

        private void downloader_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.Status = e.UserState.ToString();
            ProgressSet(e.ProgressPercentage);
        }

        private void downloader_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On a download error the update never starts, and only Close is restored; SaveText
            // stays empty.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                CancelText = "Close";
            }
            else
            {
                updateWorker.RunWorkerAsync();
            }
        }

        private void updateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            ProgressEnd();
            this.Status = "Updating Firmware";

            // The path is rebuilt from the same folder and file name as the download target. The
            // native return code becomes e.Result.
            e.Result = new Firmware().Update(Path.Combine(Constants.UserDataFolder, "Temp", filename + ".hex"));
        }

        private void updateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error.Message);
            }
            else
            {
                // e.Result is the boxed int from DoWork, and 0 means success.
                if ((int)e.Result == 0)
                {
                    ProgressComplete("Update Complete");
                }
                else
                {
                    // Every non-zero code is logged with its number. Codes 101, 102, 201 and 202
                    // also show a specific message; any other code is only logged.
                    ValraLin.Data.Logs.Error.Add(new Exception("Tagie Firmware " + (int)e.Result));

                    switch ((int)e.Result)
                    {
                        case 101:
                            this.NotifyError("Failed to Load Dll");
                            break;

                        case 102:
                            this.NotifyError("Device Not Ready");
                            break;

                        case 201:
                            this.NotifyError("Connection Lost");
                            break;

                        case 202:
                            this.NotifyError("Error Updating Firmware");
                            break;

                    }
                }
            }

            // This runs for every outcome, so the form can always be closed once the update has
            // ended.
            CancelText = "Close";
        }

        #endregion Events
    }
}
