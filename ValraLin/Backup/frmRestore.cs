/*
 * Restores a zipped backup through a two-step dialog. The user first retypes a random code shown
 * in the confirmation label, then picks either a local zip file or an online download keyed by a
 * passcode. Both choices store the archive location in source and end in backupWorker: directly
 * for a local file, or after downloader completes for the online path. The worker unpacks the
 * archive into a fresh temp folder and replays the lines of tagfile.tag, copying files to the
 * destination of a matching BkTag or starting a process. Success reports whether the last run
 * finished without error.
 */
namespace ValraLin.Backup
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;
    using ValraLin.Controls.Buttons;
    using ValraLin.Data;
    using ValraLin.Data.Enums;
    using ValraLin.Data.Net;
    using ValraLin.Forms;

    /// <summary>
    /// The inherited Save button, labelled Continue, acts as the step that checks the security
    /// code.
    /// </summary>
    public class frmRestore : EditForm
    {
        /// <summary>
        /// Generated once per form instance, so each new form shows a different code.
        /// </summary>
        private readonly string       securityCode;
        /// <summary>
        /// An instruction whose tag has no entry here is skipped, and the first matching entry
        /// supplies the copy destination.
        /// </summary>
        private readonly List<BkTag>  tags;
        private readonly IBackup      profile;
        /// <summary>
        /// Handed from the click handlers to backupWorker_DoWork: the chosen zip path, or a new
        /// temp path for a download.
        /// </summary>
        private          string       source;
        private          IContainer   components;

        public frmRestore(List<BkTag> tags, IBackup profile, bool requireSecurityCode = true)
        {
            InitializeComponent();
            this.tags     = tags;
            this.profile  = profile;

            this.SetHeader(SoftwareId.ToString(UserProfile.Instance.SoftwareId));
            btnOnline.LoadImages(Images.Size48x48.Normal.Globe, Images.Size48x48.Hot.Globe);
            btnFolder.LoadImages(Images.Size48x48.Normal.Open, Images.Size48x48.Hot.Open);

            // Random.Next excludes its upper bound, so the code falls in 1000..9998 and always has
            // four digits.
            this.securityCode  = new Random().Next(1000, 9999).ToString();
            // The label's resource text must contain the literal 1234; if it does not, the user
            // never sees the code.
            this.lblConfirmationMessage.Value = ((string)this.lblConfirmationMessage.Value).Replace("1234", this.securityCode);

            // Matches the null-conditional call in OnClickSettings, so the settings button only
            // appears when a callback exists.
            this.ShowSettings = (profile.OpenRestoreSettings != null);
            // Without the code requirement the form opens directly on the type selection, the same
            // state OnSaveClick reaches after a valid code.
            if (!requireSecurityCode)
            {
                pnlType.Visible = true;
                pnlSecurity.Visible = false;
                SaveText = string.Empty;
            }
        }

        public bool Success { get; private set; }

        /// <summary>
        /// Adds at most one error, and an empty box takes precedence over a mismatch. The
        /// comparison is exact, so surrounding spaces make a correct code fail.
        /// </summary>
        protected override bool Validation()
        {
            this.ClearAllErrors();

            if (txtSecurityCode.Empty())
            { 
                AddError(-1, new ValraLin.Validation.ValidationItem("Please enter the security code"));
            }
            else if (txtSecurityCode.Text != securityCode)
            {
                AddError(-1, new ValraLin.Validation.ValidationItem("Security code does not match"));
            }

            return CheckAllValidation();
        }

        /// <summary>
        /// Save only moves the form from the security panel to the type panel; it starts no restore
        /// itself.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation())
                return;

            pnlType.Visible = true;
            pnlSecurity.Visible = false;
            SaveText = string.Empty; 
        }

        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            this.profile.OpenRestoreSettings?.Invoke();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Prevent closing while the restore or download is running.
            if (backupWorker.IsBusy || downloader.IsBusy)
                e.Cancel = true;
        }

        private void btnOnline_Click(object sender, EventArgs e)
        {
            // Both busy checks keep a second run from starting while either worker still relies on
            // source.
            if (backupWorker.IsBusy || downloader.IsBusy)
                return;

            if (txtPasscode.Empty())
                return;

            this.Status = "Preparing Restore";
            // A fresh random temp name is used as the download target and later passed to
            // Decompress as the archive.
            this.source = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            
            FtpSettings settings = profile.FtpSettings;
            settings.TargetFolder = this.source;
            // The passcode becomes the zip file name on the server. txtPasscode uppercases it and
            // caps it at 20 characters.
            settings.SourceFile   = "ftp.vendor.example/httpdocs/App_Data/backup/outgoing/" + txtPasscode.Text + ".zip";

            downloader.RunWorkerAsync(settings);
        }

        private void btnFolder_Click(object sender, EventArgs e)
        {
            if (backupWorker.IsBusy || downloader.IsBusy)
                return;

            // The dialog opens in profile.PathFolder and lists only zip files; cancelling leaves
            // source unchanged and starts nothing.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.DefaultExt = "zip";
                dialog.Title = "Backup Restore";
                dialog.InitialDirectory = profile.PathFolder;
                dialog.Filter = "Compressed Zip Files (*.zip)|*.zip";

                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                this.Status = "Creating Backup";
                this.source = dialog.FileName;
                backupWorker.RunWorkerAsync();
            }
        }

        
        #region Background Worker

        /// <summary>
        /// Runs on the worker thread. Each line is split on '|' as path|tag|command|flag. The path
        /// is resolved against rootPath and skipped if IsInsideFolder rejects it; for example, ..\x
        /// resolves above rootPath and is ignored.
        /// </summary>
        private void backupWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset here, because only backupWorker_RunWorkerCompleted sets it back to true.
            Success = false;

            string rootPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(rootPath);

            this.Status = "Uncompressing archive";
            Compression.Decompress(source, rootPath);

            this.Status = "Reading instructions";
            // The lines are counted in a first pass so the status can show the total.
            int count = 0, total = CyvirenIO.CountLinesInFile(System.IO.Path.Combine(rootPath, "tagfile.tag"));

            using (System.IO.TextReader reader = System.IO.File.OpenText(System.IO.Path.Combine(rootPath, "tagfile.tag")))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    this.Status = $"Executing instruction {count++:d} of {total:d}";
                    string[] parts = line.Split('|');

                    // From here on this local shadows the source field; Decompress above used the
                    // field.
                    string source = System.IO.Path.GetFullPath(System.IO.Path.Combine(rootPath, parts[0]));
                    if (!IsInsideFolder(rootPath, source))
                        continue;

                    if (!tags.Exists(item => item.Tag == parts[1]))
                        continue;

                    // Commands other than COPY and RUN are ignored. For COPY, a true flag copies a
                    // whole folder, and false copies one file into the destination under its own
                    // name.
                    switch (parts[2])
                    {
                        case "COPY":
                            if (Convert.ToBoolean(parts[3]))
                                CyvirenIO.CopyDirectory(source, tags.First(item => item.Tag == parts[1]).Destination, true, true);
                            else
                                System.IO.File.Copy(source, System.IO.Path.Combine(tags.First(item => item.Tag == parts[1]).Destination, System.IO.Path.GetFileName(source)), true);
                            break;

                        case "RUN":
                            Process.Start(source);
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Compares without regard to case after trimming trailing separators, and requires a
        /// separator after the root. With root C:\t\a, the path C:\t\a\f passes, C:\t\ab\f fails
        /// and C:\t\a itself passes.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string fullPath)
        {
            string root = System.IO.Path.GetFullPath(baseFolder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
            string candidate = fullPath.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);

            return string.Equals(candidate, root, StringComparison.OrdinalIgnoreCase)
                || candidate.StartsWith(root + System.IO.Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Success becomes true only when DoWork threw nothing; otherwise the error goes to
        /// NotifyError with the restore message.
        /// </summary>
        private void backupWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(ValraLin.Properties.Resources.Error_RestoreBackup, e.Error);
            }
            else
            {
                Success = true;
                this.ProgressComplete("Restore completed successfully");
            }
        }

        private void downloader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.Status = e.UserState.ToString();
            this.ProgressSet(e.ProgressPercentage);
        }

        /// <summary>
        /// Chains the online path into the restore: a download error stops it, otherwise
        /// backupWorker runs on the source set in btnOnline_Click.
        /// </summary>
        private void downloader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(ValraLin.Properties.Resources.Error_RestoreDownload, e.Error);
            }
            else
            {
                backupWorker.RunWorkerAsync();
            }
        }

        #endregion

        private void txtPasscode_TextChanged(object sender, EventArgs e)
        {
            // btnOnline also starts disabled in the designer, so it is enabled only once a
            // passcode is typed.
            btnOnline.Enabled = !txtPasscode.Empty();
        }
        
        #region Windows/Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Both panels sit at the same position. pnlType starts hidden, and pnlSecurity is brought
        /// to the front last, so the security step shows first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRestore));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.pnlType = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.txtPasscode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOnline = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnFolder = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.backupWorker = new System.ComponentModel.BackgroundWorker();
            this.downloader = new ValraLin.Data.Net.FtpDownload(this.components);
            this.pnlSecurity = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.txtSecurityCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlButtons.SuspendLayout();
            this.pnlType.ClientArea.SuspendLayout();
            this.pnlType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasscode)).BeginInit();
            this.pnlSecurity.ClientArea.SuspendLayout();
            this.pnlSecurity.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecurityCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 319);
            this.pnlButtons.Size = new System.Drawing.Size(392, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // pnlType
            // 
            // 
            // pnlType.ClientArea
            // 
            this.pnlType.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlType.ClientArea.Controls.Add(this.txtPasscode);
            this.pnlType.ClientArea.Controls.Add(this.btnOnline);
            this.pnlType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlType.ClientArea.Controls.Add(this.btnFolder);
            this.pnlType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlType.Location = new System.Drawing.Point(0, 48);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new System.Drawing.Size(392, 272);
            this.pnlType.StyleSetName = "DialogPanel";
            this.pnlType.TabIndex = 671;
            this.pnlType.TabStop = false;
            this.pnlType.Tag = "1";
            this.pnlType.Visible = false;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(392, 24);
            this.dialogSectionHeader6.TabIndex = 624;
            this.dialogSectionHeader6.Title = "Select restoration type";
            // 
            // txtPasscode
            // 
            appearance.TextHAlignAsString = "Center";
            this.txtPasscode.Appearance = appearance;
            this.txtPasscode.AutoSize = false;
            this.txtPasscode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPasscode.Location = new System.Drawing.Point(120, 192);
            this.txtPasscode.MaxLength = 20;
            this.txtPasscode.Name = "txtPasscode";
            this.txtPasscode.Size = new System.Drawing.Size(240, 23);
            this.txtPasscode.StyleSetName = "Custom";
            this.txtPasscode.TabIndex = 1;
            this.txtPasscode.TextChanged += new System.EventHandler(this.txtPasscode_TextChanged);
            // 
            // btnOnline
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOnline.Appearance = appearance2;
            this.btnOnline.Enabled = false;
            this.btnOnline.ImageSize = new System.Drawing.Size(48, 48);
            this.btnOnline.Location = new System.Drawing.Point(16, 152);
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Size = new System.Drawing.Size(72, 64);
            this.btnOnline.TabIndex = 27;
            this.btnOnline.Click += new System.EventHandler(this.btnOnline_Click);
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance3.Cursor = System.Windows.Forms.Cursors.Default;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance3;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(104, 152);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(272, 40);
            this.ultraFormattedLinkLabel2.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel2.TabIndex = 20;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.UseAppStyling = false;
            this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // btnFolder
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFolder.Appearance = appearance4;
            this.btnFolder.ImageSize = new System.Drawing.Size(48, 48);
            this.btnFolder.Location = new System.Drawing.Point(16, 56);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(72, 64);
            this.btnFolder.TabIndex = 29;
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance5.Cursor = System.Windows.Forms.Cursors.Default;
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 9.75F;
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel3.Appearance = appearance5;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(104, 56);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(272, 64);
            this.ultraFormattedLinkLabel3.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel3.TabIndex = 21;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            // 
            // backupWorker
            // 
            this.backupWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backupWorker_DoWork);
            this.backupWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backupWorker_RunWorkerCompleted);
            // 
            // downloader
            // 
            this.downloader.WorkerReportsProgress = true;
            this.downloader.WorkerSupportsCancellation = true;
            this.downloader.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.downloader_ProgressChanged);
            this.downloader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloader_RunWorkerCompleted);
            // 
            // pnlSecurity
            // 
            // 
            // pnlSecurity.ClientArea
            // 
            this.pnlSecurity.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSecurity.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlSecurity.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlSecurity.ClientArea.Controls.Add(this.txtSecurityCode);
            this.pnlSecurity.Location = new System.Drawing.Point(0, 48);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(392, 272);
            this.pnlSecurity.StyleSetName = "DialogPanel";
            this.pnlSecurity.TabIndex = 679;
            this.pnlSecurity.TabStop = false;
            this.pnlSecurity.Tag = "1";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 160);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(392, 24);
            this.dialogSectionHeader2.TabIndex = 680;
            this.dialogSectionHeader2.Title = "Security Code";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(392, 136);
            this.ultraPanel1.TabIndex = 677;
            // 
            // lblConfirmationMessage
            // 
            appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            appearance6.TextVAlignAsString = "Middle";
            this.lblConfirmationMessage.Appearance = appearance6;
            this.lblConfirmationMessage.Location = new System.Drawing.Point(24, 8);
            this.lblConfirmationMessage.Name = "lblConfirmationMessage";
            this.lblConfirmationMessage.Size = new System.Drawing.Size(344, 120);
            this.lblConfirmationMessage.StyleSetName = "ChoiceLabel";
            this.lblConfirmationMessage.TabIndex = 664;
            this.lblConfirmationMessage.TabStop = true;
            this.lblConfirmationMessage.UseAppStyling = false;
            this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(392, 24);
            this.dialogSectionHeader3.TabIndex = 663;
            this.dialogSectionHeader3.Title = "Confirmation";
            // 
            // txtSecurityCode
            // 
            appearance7.FontData.BoldAsString = "True";
            appearance7.FontData.SizeInPoints = 20F;
            appearance7.ForeColor = System.Drawing.Color.Navy;
            appearance7.TextHAlignAsString = "Center";
            this.txtSecurityCode.Appearance = appearance7;
            this.txtSecurityCode.AutoSize = false;
            this.txtSecurityCode.Location = new System.Drawing.Point(106, 192);
            this.txtSecurityCode.MaxLength = 150;
            this.txtSecurityCode.Name = "txtSecurityCode";
            this.txtSecurityCode.NullText = "Enter security code here";
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.SizeInPoints = 10F;
            appearance8.ForeColor = System.Drawing.Color.Gray;
            this.txtSecurityCode.NullTextAppearance = appearance8;
            this.txtSecurityCode.Size = new System.Drawing.Size(181, 48);
            this.txtSecurityCode.StyleSetName = "Custom";
            this.txtSecurityCode.TabIndex = 5;
            // 
            // frmRestore
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(392, 367);
            this.Controls.Add(this.pnlSecurity);
            this.Controls.Add(this.pnlType);
            this.Name = "frmRestore";
            this.SaveText = "Continue";
            this.Text = "Backup Restore";
            this.Theme = ValraLin.Data.Enums.Theme.Elegante;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlType, 0);
            this.Controls.SetChildIndex(this.pnlSecurity, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlType.ClientArea.ResumeLayout(false);
            this.pnlType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPasscode)).EndInit();
            this.pnlSecurity.ClientArea.ResumeLayout(false);
            this.pnlSecurity.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSecurityCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Control(s) declaration...

        private Infragistics.Win.Misc.UltraPanel pnlType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ImageButton btnFolder;
        private ImageButton btnOnline;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private System.ComponentModel.BackgroundWorker backupWorker;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPasscode;
        private FtpDownload downloader;
        private Infragistics.Win.Misc.UltraPanel pnlSecurity;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSecurityCode;
        #endregion
    }
}
