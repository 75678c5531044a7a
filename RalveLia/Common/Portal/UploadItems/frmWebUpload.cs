/*
 * Clears the signed-in user's earlier upload of the current profile database from the web server,
 * then uploads the local copy with progress shown. OnShown starts deleteWorker, which makes sure
 * the per-user remote folder exists and removes any earlier file with the same name. Its
 * completion handler fills the backup FTP settings and hands them to the FtpUpload worker, whose
 * events drive the status text and progress bar. The credentials loaded in the constructor give
 * the user name for both remote paths and are disposed with the form. Closing is refused while
 * either worker runs.
 */
using ValraLin;
using ValraLin.Data.Db.OleDb;
using ValraLin.Data.Net;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace RalveLia.Common.Portal.UploadItems
{
    public class frmWebUpload : EditForm
    {
        /// <summary>
        /// Set once at construction; its Username names the remote folder in both the delete step
        /// and the upload settings, so both steps target the same folder.
        /// </summary>
        private readonly Data.Membership.Credentials creds;
        #region Form and component designer code
        private IContainer components;
        private FtpUpload uploader;
        private BackgroundWorker deleteWorker;

        public frmWebUpload()
        {
            this.InitializeComponent();
            this.SetHeader("Web Upload");
            this.creds = Data.Membership.Credentials.Load();
        }

        /// <summary>
        /// Builds a compressed archive of the profile database and an active-database file under a
        /// random temp name and returns its path, which the caller then owns.
        /// </summary>
        private string CreateBackup()
        {
            this.Status = "Creating backup";
            var items = new List<ValraLin.Backup.BkPath>();
            items.Add(new ValraLin.Backup.BkPath(Path.Combine(Data.Settings.Application.DataDirectory, Data.Globals.Profile.Id + ".mdb"), "FarmDb", "COPY", false));
            items.Add(new ValraLin.Backup.BkPath(ValraLin.Backup.Tools.CreateActiveDbFile(Data.Globals.Profile.Id), "ActiveDb", "ACTIVEDB", false));

            // Compact databases
            int index = 0;
            // Only sources ending in ".mdb" (case-sensitive) are compacted; if both match, the
            // status reads "Compacting databases 1/2" and then "2/2".
            var fileBackups = items.FindAll(item => item.Source.EndsWith(".mdb"));
            foreach (var item in fileBackups)
            {
                this.Status = "Compacting databases " + (++index) + "/" + fileBackups.Count;
                Maintenance.CompactDatabase(item.Source);
            }

            // Create control file
            this.Status = "Creating backup";
            // The tag file is built from the list before that list holds a TAG entry; old TAG
            // entries are then removed so the archive carries exactly one.
            string tagfile = ValraLin.Backup.Tools.CreateTagFile(items);
            items.RemoveAll(item => item.Operation == "TAG");
            items.Add(new ValraLin.Backup.BkPath(tagfile, "TAG", "TAG"));

            // Create backup compressed file
            string backupFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (var backup = new ValraLin.Backup.Compression())
            {
                backup.Begin(backupFile);

                foreach (var item in items)
                {
                    backup.Add(item);
                }

                backup.End();
            }
            // Deleted only after the using block has ended the archive, so the tag file is present
            // for every Add and for End.
            File.Delete(tagfile);

            return backupFile;
        }

        /// <summary>
        /// <see cref="E:System.Windows.Forms.Form.Shown" /> event
        /// </summary>
        /// <remarks>
        /// Occurs when the form is first displayed.
        /// <para />
        /// Starts preparation of the upload
        /// </remarks>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            this.deleteWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Raises the <see cref="E:FormClosing"/> event.
        /// </summary>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// Prevents form from closed if upload has not finished
        /// </remarks>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Either worker running cancels the close, so the completion handlers always run
            // against an open form.
            if (this.deleteWorker.IsBusy == true || this.uploader.IsBusy == true)
            {
                e.Cancel = true;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
            this.creds?.Dispose();
        }
        #endregion

        #region Delete Old File worker
        private void deleteWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Preparing";

            // Built from the signed-in user name, so each user's upload goes to its own folder;
            // the trailing slash lets the file name be appended directly.
            var remoteFolder = "ftp://ftp.ralvelia.example/httpdocs/App_Data/fmwebdata/ralvelia/" + this.creds.Username + "/";

            // The folder is created before the existence check so a first upload has a target, and
            // any earlier profile file is deleted so the upload starts clean.
            Ftp.CreateDirectory(remoteFolder, "backup", "<ftp-password>");
            var targetFile = remoteFolder + Data.Globals.Profile.Id + ".mdb";
            if (Ftp.FileExists(targetFile, "backup", "<ftp-password>"))
            {
                Ftp.DeleteFile(targetFile, "backup", "<ftp-password>");
            }
        }

        private void deleteWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed preparation is reported and the upload never starts.
            if (e.Error != null)
            {
                this.NotifyError("Preparation failed, an error has occurred", e.Error);
                return;
            }

            var ftpSettings = Data.Settings.Backup.FtpSettings;
            ftpSettings.Host = "ftp.ralvelia.example";
            ftpSettings.Username = "backup";
            ftpSettings.Password = "<ftp-password>";
            // The source name (profile Id plus ".mdb") matches the remote file deleted earlier,
            // and TargetFolder repeats that folder without scheme and host.
            ftpSettings.SourceFile = Path.Combine(Data.Settings.Application.DataDirectory, Data.Globals.Profile.Id + ".mdb");
            ftpSettings.TargetFolder = "httpdocs/App_Data/fmwebdata/ralvelia/" + this.creds.Username + "/";

            this.Status = "Uploading data";
            // The range is set before the worker starts so its percentage reports fit the bar.
            this.ProgressStart(100);
            this.uploader.RunWorkerAsync(ftpSettings);
        }
        #endregion

        #region Upload worker
        private void uploader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.Status = e.UserState.ToString();
            this.ProgressSet(e.ProgressPercentage);
        }

        private void uploader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError("Upload failed", e.Error);
                return;
            }

            this.ProgressComplete("Uploaded successfully");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.uploader = new FtpUpload();
            this.deleteWorker = new BackgroundWorker();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();

            // Upload Worker
            this.uploader.WorkerReportsProgress = true;
            this.uploader.WorkerSupportsCancellation = true;
            this.uploader.ProgressChanged += new ProgressChangedEventHandler(this.uploader_ProgressChanged);
            this.uploader.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.uploader_RunWorkerCompleted);
            // Delete worker
            this.deleteWorker.DoWork += new DoWorkEventHandler(this.deleteWorker_DoWork);
            this.deleteWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.deleteWorker_RunWorkerCompleted);
            // Dialog
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(366, 342);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Portal;
            this.Name = "frmWebUpload";
            this.SaveText = "";
            this.Text = "Web Upload";
            this.Theme = ValraLin.Data.Enums.Theme.MozillaFirefox;
            this.pnlButtons.Location = new System.Drawing.Point(0, 294);
            this.pnlButtons.StyleSetName = "PrintScreen";
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
