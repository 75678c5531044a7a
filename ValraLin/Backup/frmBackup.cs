/*
 * A dialog that builds a backup archive of the given items and sends it to one of three places:
 * the root of a removable drive, a folder the user picks, or an online upload. Each button handler
 * refuses to start while either worker is busy, records the destination in uploadFlag and
 * destinationFile, and starts backupWorker. The worker's DoWork builds and verifies the archive
 * and copies it when not uploading. Its completion handler either reports the result or renames
 * the archive and hands it to the uploader, whose completion sets Success. The profile supplies
 * the file name prefix, the last folder and drive, and the FTP settings, and is saved back when
 * the dialog closes.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json.Linq;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Net;
using ValraLin.Forms;
using ValraLin.Images;
using Size48x48 = ValraLin.Images.Size48x48;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ValraLin.Backup
{
    public class frmBackup : EditForm
    {
        /// <summary>
        /// Items handed unchanged to Tools.Backup on every run.
        /// </summary>
        readonly List<BkPath> files;
        readonly IBackup profile;

        /// <summary>
        /// Chosen by the button handlers: false means DoWork copies the archive to destinationFile,
        /// true means the completion handler uploads it instead.
        /// </summary>
        bool uploadFlag;
        /// <summary>
        /// Set only by the drive and folder handlers; the online path never reads it.
        /// </summary>
        string destinationFile;

        public frmBackup(List<BkPath> files, IBackup profile)
        {
            this.InitializeComponent();

            // Store source items.
            this.files = files;
            this.profile = profile;

            this.SetHeader(SoftwareId.ToString(UserProfile.Instance.SoftwareId));

            this.btnUsb.LoadImages(Size48x48.Normal.Usb, Size48x48.Hot.Usb);
            this.btnOnline.LoadImages(Size48x48.Normal.Globe, Size48x48.Hot.Globe);
            this.btnFolder.LoadImages(Size48x48.Normal.Open, Size48x48.Hot.Open);

            // Exclude the drive that the OS is installed on (Mono gives no system folder, whose root is then "/").
            string systemDrive = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar);

            // Populate the usb drive ddl.
            foreach (var item in DriveInfo.GetDrives().Reverse().Where(item => item.IsReady && item.DriveType != DriveType.CDRom))
            {
                // Root strings are compared, so the drive holding the system folder is left out of
                // the list.
                if (item.RootDirectory.ToString() != systemDrive)
                {
                    // The key is the bare root path, which btnUsb_Click later uses as the target
                    // folder, while the text adds the volume label.
                    this.ddDrive.Items.Add(item.RootDirectory.ToString(), item.RootDirectory?.ToString() + " - " + item.VolumeLabel);
                }
            }

            // Restores the drive saved by OnFormClosing on the previous run.
            this.ddDrive.Value = profile.ExternalDrive;

            // Only display settings when backup implements IBackup.
            this.ShowSettings = profile.OpenBackupSettings != null;
        }

        /// <summary>
        /// Reset to false when DoWork starts and set true only after the copy or the upload has
        /// finished without error.
        /// </summary>
        public bool Success { get; private set; }

        /// <summary>
        /// Builds prefix plus yyyyMMdd plus one letter, starting at 'a' and moving on while a file
        /// of that name exists in the folder, so a second backup on the same day in the same folder
        /// ends in "b.zip".
        /// </summary>
        string CreateFilename(string folder)
        {
            string name = profile.Filename + DateTime.Today.Year.ToString("0000") + DateTime.Today.Month.ToString("00") + DateTime.Today.Day.ToString("00");

            for (int i = 97; true; i++)
            {
                if (!File.Exists(Path.Combine(folder, name + Convert.ToChar(i) + ".zip")))
                {
                    return name + Convert.ToChar(i) + ".zip";
                }
            }
        }

        /// <summary>
        /// Passed to Tools.Backup as a callback so the archive step can post its own status text.
        /// </summary>
        void SetStatus(string status)
        {
            this.Status = status;
        }

        #region Events

        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            profile.OpenBackupSettings?.Invoke();
        }

        /// <summary>
        /// The drive choice is stored and saved even when the close is cancelled.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Prevent closing while running.
            if (this.backupWorker.IsBusy || this.uploader.IsBusy)
            {
                e.Cancel = true;
            }
            
            // An unselected drive is stored as an empty string rather than null.
            profile.ExternalDrive = this.ddDrive.Value == null ? string.Empty : (string)this.ddDrive.Value;
            profile.Save();
        }

        #endregion

        #region UI Event Handlers

        /// <summary>
        /// The button is only enabled once a drive is selected (see ddDrive_ValueChanged), so the
        /// casts below see a non-null root path.
        /// </summary>
        void btnUsb_Click(object sender, EventArgs e)
        {
            if (this.backupWorker.IsBusy || this.uploader.IsBusy)
            {
                return;
            }
            this.uploadFlag = false;
            this.destinationFile = Path.Combine((string)this.ddDrive.Value, CreateFilename((string)this.ddDrive.Value));
            this.Status = "Preparing";
            this.backupWorker.RunWorkerAsync();
        }

        void btnOnline_Click(object sender, EventArgs e)
        {
            if (this.backupWorker.IsBusy || this.uploader.IsBusy)
            {
                return;
            }
            // The upload only proceeds if this dialog returns OK; cancelling leaves the workers
            // idle.
            using (var form = new frmBackupOnline())
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            this.uploadFlag = true;
            this.Status = "Preparing";
            this.backupWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The chosen folder is saved to the profile before the backup starts, so it becomes the
        /// next default directory.
        /// </summary>
        void btnFolder_Click(object sender, EventArgs e)
        {
            if (this.backupWorker.IsBusy || this.uploader.IsBusy)
            {
                return;
            }
            this.uploadFlag = false;
            using (var form = new SaveFileDialog())
            {
                form.DefaultExt = "zip";
                form.Title = "Backup";
                form.InitialDirectory = profile.PathFolder;
                form.FileName = CreateFilename(profile.PathFolder);
                form.Filter = "Compressed Zip Files (*.zip)|*.zip";
                if (form.ShowDialog() == DialogResult.OK)
                {
                    profile.PathFolder = Path.GetDirectoryName(form.FileName);
                    profile.Save();
                    this.destinationFile = form.FileName;
                    this.Status = "Preparing";
                    this.backupWorker.RunWorkerAsync();
                }
            }
        }

        #endregion Event Handlers

        #region Background Workers

        /// <summary>
        /// Runs off the UI thread; any exception thrown here is not caught locally but arrives as
        /// e.Error in backupWorker_RunWorkerCompleted.
        /// </summary>
        void backupWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Success = false;

            this.Status = "Creating archive";
            
            // Returns the path of the newly built archive.
            string backupFile = Tools.Backup(this.files, this.SetStatus);

            this.Status = "Verifying archive";
            if (!Compression.Verify(backupFile))
            {
                // Turned into a distinct exception type so the completion handler can show a
                // corruption message.
                throw new Exceptions.VerifyException();
            }

            if (!uploadFlag)
            {
                this.Status = "Writing backup file";
                // Overwrites an existing file of the same name.
                File.Copy(backupFile, this.destinationFile, true);
            }

            // The archive path is handed to the completion handler, which needs it to rename the
            // file for upload.
            e.Result = backupFile;
        }

        void backupWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (e.Error is Exceptions.VerifyException)
                {
                    NotifyError("Verification failed, backup is corrupt", e.Error);
                }
                else if ((e.Error is IOException) && e.Error.Message.StartsWith("There is not enough space on the disk"))
                {
                    // Disk-full is recognised by the start of the exception message, so only an
                    // IOException whose text begins that way gets this message.
                    NotifyError("There isn't space available, please delete some files and try again", e.Error);
                }
                else
                {
                    NotifyError("Backup failed, an error has occurred during backup", e.Error);
                }
            }
            else
            {
                if (this.uploadFlag)
                {
                    string destination = (String)e.Result;
                    string fileName = Tools.CreateWebname();
                    string uploadFilename = Path.Combine(Path.GetDirectoryName(destination), fileName);

                    // The archive is renamed in place to the name from Tools.CreateWebname, and
                    // that renamed file is what gets uploaded.
                    File.Move(destination, uploadFilename);

                    var settings = this.profile.FtpSettings;

                    settings.SourceFile = uploadFilename;
                    // Every upload goes to this fixed remote folder.
                    settings.TargetFolder = "httpdocs/App_Data/backup/incoming";

                    this.Status = "Uploading backup";
                    // A range of 100 matches the percentages reported through
                    // uploader_ProgressChanged.
                    this.ProgressStart(100);
                    this.uploader.RunWorkerAsync(settings);
                }
                else
                {
                    this.Success = true;
                    this.ProgressComplete("Backup completed successfully");
                }
            }
        }

        /// <summary>
        /// Expects every progress report to carry a status object in UserState.
        /// </summary>
        void uploader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.Status = e.UserState.ToString();
            this.ProgressSet(e.ProgressPercentage);
        }

        void uploader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError("Upload failed", e.Error);
            }
            else
            {
                this.Success = true;
                this.ProgressComplete("Backup uploaded successfully");
            }
        }

        #endregion

        /// <summary>
        /// The designer starts btnUsb disabled; it is enabled only while a drive is selected.
        /// </summary>
        void ddDrive_ValueChanged(object sender, EventArgs e)
        {
            this.btnUsb.Enabled = (this.ddDrive.Value != null);
        }

        #region Designer

        IContainer components;
        UltraPanel pnlType;
        DialogSectionHeader dialogSectionHeader6;
        ImageButton btnFolder;
        ImageButton btnUsb;
        ImageButton btnOnline;
        UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        UltraComboEditor ddDrive;
        BackgroundWorker backupWorker;
        /// <summary>
        /// Set up with progress reporting and cancellation; receives the FTP settings as its worker
        /// argument.
        /// </summary>
        FtpUpload uploader;

        void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBackup));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.pnlType = new UltraPanel();
            this.ddDrive = new UltraComboEditor();
            this.dialogSectionHeader6 = new DialogSectionHeader();
            this.btnUsb = new ImageButton();
            this.btnOnline = new ImageButton();
            this.ultraFormattedLinkLabel2 = new UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel1 = new UltraFormattedLinkLabel();
            this.btnFolder = new ImageButton();
            this.ultraFormattedLinkLabel3 = new UltraFormattedLinkLabel();
            this.backupWorker = new BackgroundWorker();
            this.uploader = new FtpUpload(this.components);
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlType.ClientArea.SuspendLayout();
            this.pnlType.SuspendLayout();
            ((ISupportInitialize)this.ddDrive).BeginInit();
            this.SuspendLayout();
            // 
            // pnlType
            // 
            this.pnlType.ClientArea.Controls.Add(this.ddDrive);
            this.pnlType.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlType.ClientArea.Controls.Add(this.btnUsb);
            this.pnlType.ClientArea.Controls.Add(this.btnOnline);
            this.pnlType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlType.ClientArea.Controls.Add(this.btnFolder);
            this.pnlType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlType.Location = new Point(0, 48);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new Size(392, 320);
            this.pnlType.StyleSetName = "DialogPanel";
            this.pnlType.TabIndex = 671;
            this.pnlType.TabStop = false;
            this.pnlType.Tag = "1";
            // 
            // ddDrive
            // 
            this.ddDrive.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddDrive.Location = new Point(112, 80);
            this.ddDrive.Name = "ddDrive";
            this.ddDrive.NullText = "Please select a drive";
            this.ddDrive.Size = new Size(248, 24);
            this.ddDrive.TabIndex = 625;
            this.ddDrive.ValueChanged += new EventHandler(this.ddDrive_ValueChanged);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = DockStyle.Top;
            this.dialogSectionHeader6.Location = new Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new Size(392, 24);
            this.dialogSectionHeader6.TabIndex = 624;
            this.dialogSectionHeader6.Title = "Select backup type";
            // 
            // btnUsb
            // 
            appearance1.ImageHAlign = HAlign.Center;
            appearance1.ImageVAlign = VAlign.Middle;
            this.btnUsb.Appearance = appearance1;
            this.btnUsb.Enabled = false;
            this.btnUsb.ImageSize = new Size(48, 48);
            this.btnUsb.Location = new Point(16, 40);
            this.btnUsb.Name = "btnUsb";
            this.btnUsb.Size = new Size(72, 64);
            this.btnUsb.TabIndex = 28;
            this.btnUsb.Click += new EventHandler(this.btnUsb_Click);
            // 
            // btnOnline
            // 
            appearance2.ImageHAlign = HAlign.Center;
            appearance2.ImageVAlign = VAlign.Middle;
            this.btnOnline.Appearance = appearance2;
            this.btnOnline.ImageSize = new Size(48, 48);
            this.btnOnline.Location = new Point(16, 232);
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Size = new Size(72, 64);
            this.btnOnline.TabIndex = 27;
            this.btnOnline.Click += new EventHandler(this.btnOnline_Click);
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance3.Cursor = Cursors.Default;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance3;
            this.ultraFormattedLinkLabel2.Location = new Point(104, 232);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new Size(272, 64);
            this.ultraFormattedLinkLabel2.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel2.TabIndex = 20;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.UseAppStyling = false;
            this.ultraFormattedLinkLabel2.UseOsThemes = DefaultableBoolean.False;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance4.Cursor = Cursors.Default;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance4;
            this.ultraFormattedLinkLabel1.Location = new Point(96, 40);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new Size(280, 40);
            this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 19;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // btnFolder
            // 
            appearance5.ImageHAlign = HAlign.Center;
            appearance5.ImageVAlign = VAlign.Middle;
            this.btnFolder.Appearance = appearance5;
            this.btnFolder.ImageSize = new Size(48, 48);
            this.btnFolder.Location = new Point(16, 136);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new Size(72, 64);
            this.btnFolder.TabIndex = 29;
            this.btnFolder.Click += new EventHandler(this.btnFolder_Click);
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance6.Cursor = Cursors.Default;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel3.Appearance = appearance6;
            this.ultraFormattedLinkLabel3.Location = new Point(104, 136);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new Size(272, 64);
            this.ultraFormattedLinkLabel3.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel3.TabIndex = 21;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            // 
            // backupWorker
            // 
            this.backupWorker.DoWork += new DoWorkEventHandler(this.backupWorker_DoWork);
            this.backupWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backupWorker_RunWorkerCompleted);
            // 
            // uploader
            // 
            this.uploader.WorkerReportsProgress = true;
            this.uploader.WorkerSupportsCancellation = true;
            this.uploader.ProgressChanged += new ProgressChangedEventHandler(this.uploader_ProgressChanged);
            this.uploader.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.uploader_RunWorkerCompleted);
            // 
            // frmBackup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new Size(392, 415);
            this.Controls.Add(this.pnlType);
            this.HelpButton = true;
            this.Name = "frmBackup";
            this.SaveText = "";
            this.Text = "Backup";
            this.Theme = ValraLin.Data.Enums.Theme.Backup;
            this.Controls.SetChildIndex(this.pnlType, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlType.ClientArea.ResumeLayout(false);
            this.pnlType.ClientArea.PerformLayout();
            this.pnlType.ResumeLayout(false);
            ((ISupportInitialize)this.ddDrive).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
