/*
 * Shows a terms-and-conditions dialog that, once the user agrees and clicks Download, fetches an
 * executable over FTP into a Support folder under the user data folder. A static launcher checks
 * for that file first and opens the dialog only when the file is missing. It starts the file when
 * the file already exists or when the dialog returns OK. The dialog returns OK only after the
 * background download finishes without error. The constructor builds the FTP settings once and
 * hands them to the downloader, whose progress and completion events drive the status line and
 * progress bar.
 */
using ValraLin.Data.Cryptology;
using ValraLin.Data.Net;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace ValraLin.Support {
    public class frmDownload : Forms.EditForm {
        private readonly FtpSettings ftpSettings;
        private IContainer components;
        private Controls.DropDowns.MemoryDropDown ddHerd;
        private FtpDownload downloader;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlTerms;
        private Controls.DialogSectionHeader dialogSectionHeader3;
        private Controls.Editors.YesNoRadio optAgree;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTerms;

        public frmDownload() : base() {
            InitializeComponent();
            SetHeader("Remote Support");
            var folder = Path.Combine(Data.Constants.UserDataFolder, "Support");
            // The Support folder is created up front so the download has a place to write.
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            AES crypto = new AES();
            ftpSettings = new FtpSettings() {
                Host = "downloads.example",
                Username = crypto.DecryptString(@"ENCRYPTED_FTP_USERNAME"),
                Password = crypto.DecryptString(@"ENCRYPTED_FTP_PASSWORD"),
                TargetFolder = Path.Combine(folder, TeamViewer.Version),
                SourceFile = @"ftp.downloads.example/httpdocs/help/download/" + TeamViewer.Version,
                Port = 21
            };
        }

        protected override bool Validation() {
            ClearAllErrors();
            Agree_Validation();
            return CheckAllValidation();
        }

        private void Agree_Validation() {
            // Clears the previous agreement error first, so a box that is now ticked does not keep
            // an old message.
            ClearError(-1, optAgree);
            if (!optAgree.Value)
                AddError(-1, new ValidationItem("You must agree to the Terms and Conditions"), optAgree);
        }

        protected override void OnSaveClick(EventArgs e) {
            if (!Validation())
                return;

            Status = "Preparing Download";

            // A second click while a transfer is running is ignored rather than starting the
            // worker again.
            if (downloader.IsBusy)
                return;

            SaveText = String.Empty;
                downloader.RunWorkerAsync(ftpSettings);
        }

        private void Downloader_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            // The downloader passes its status message as UserState and its progress as the
            // percentage.
            Status = e.UserState.ToString();
            ProgressSet(e.ProgressPercentage);
        }

        private void Downloader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // On failure the dialog stays open with the error shown and Cancel relabelled Close,
            // so DialogResult is not OK and the launcher starts nothing.
            if (e.Error != null) {
                NotifyError(e.Error);
                CancelText = "Close";
                return;
            }

            ProgressComplete("Download Complete");
            // Setting OK closes the modal dialog and tells the launcher it may start the file.
            DialogResult = DialogResult.OK;
        }

        private void optAgree_Validating(object sender, CancelEventArgs e) {
            Agree_Validation();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDownload));
            ddHerd = new Controls.DropDowns.MemoryDropDown();
            downloader = new FtpDownload(components);
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            pnlTerms = new Infragistics.Win.Misc.UltraPanel();
            optAgree = new Controls.Editors.YesNoRadio();
            lnkTerms = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            dialogSectionHeader3 = new Controls.DialogSectionHeader();
            pnlButtons.SuspendLayout();
            ((ISupportInitialize)ddHerd).BeginInit();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            pnlTerms.ClientArea.SuspendLayout();
            pnlTerms.SuspendLayout();
            ((ISupportInitialize)optAgree).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 359);
            pnlButtons.Size = new System.Drawing.Size(415, 48);
            pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // ddHerd
            // 
            ddHerd.AutoSize = false;
            ddHerd.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            ddHerd.Key = "RalveLia.Cattle.Herd";
            ddHerd.Location = new System.Drawing.Point(128, 24);
            ddHerd.MaxLength = 20;
            ddHerd.Name = "ddHerd";
            ddHerd.Size = new System.Drawing.Size(200, 23);
            ddHerd.TabIndex = 2;
            // 
            // downloader
            // 
            downloader.WorkerReportsProgress = true;
            downloader.WorkerSupportsCancellation = true;
            downloader.ProgressChanged += new ProgressChangedEventHandler(Downloader_ProgressChanged);
            downloader.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Downloader_RunWorkerCompleted);
            // 
            // pnlBasicDetails
            // 
            pnlBasicDetails.ClientArea.Controls.Add(pnlTerms);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader3);
            pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(416, 312);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 676;
            pnlBasicDetails.TabStop = false;
            pnlBasicDetails.Tag = "1";
            // 
            // pnlTerms
            // 
            pnlTerms.ClientArea.Controls.Add(optAgree);
            pnlTerms.ClientArea.Controls.Add(lnkTerms);
            pnlTerms.Dock = DockStyle.Top;
            pnlTerms.Location = new System.Drawing.Point(0, 24);
            pnlTerms.Name = "pnlTerms";
            pnlTerms.Size = new System.Drawing.Size(416, 272);
            pnlTerms.TabIndex = 1;
            pnlTerms.TabStop = false;
            // 
            // optAgree
            // 
            optAgree.Location = new System.Drawing.Point(160, 232);
            optAgree.Name = "optAgree";
            optAgree.Size = new System.Drawing.Size(96, 24);
            optAgree.TabIndex = 626;
            optAgree.TabStop = false;
            optAgree.Validating += new CancelEventHandler(optAgree_Validating);
            // 
            // lnkTerms
            // 
            lnkTerms.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75f;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            lnkTerms.Appearance = appearance1;
            lnkTerms.Location = new System.Drawing.Point(24, 16);
            lnkTerms.Name = "lnkTerms";
            lnkTerms.Size = new System.Drawing.Size(368, 208);
            lnkTerms.StyleSetName = "DialogPanel";
            lnkTerms.TabIndex = 627;
            lnkTerms.TabStop = true;
            lnkTerms.Value = resources.GetString("lnkTerms.Value");
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(416, 24);
            dialogSectionHeader3.TabIndex = 622;
            dialogSectionHeader3.Title = "Terms && Conditions";
            // 
            // frmDownload
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(415, 407);
            Controls.Add(pnlBasicDetails);
            Name = "frmDownload";
            SaveText = "Download";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Download Remote Support Tool";
            Theme = Data.Enums.Theme.Admin;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            pnlButtons.ResumeLayout(false);
            ((ISupportInitialize)ddHerd).EndInit();
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            pnlTerms.ClientArea.ResumeLayout(false);
            pnlTerms.ResumeLayout(false);
            ((ISupportInitialize)optAgree).EndInit();
            ResumeLayout(false);
        }
    }

    public class TeamViewer {
        public static string Version => "TeamViewerQS_en-CUSTOM_MODULE_ID.exe";

        public static void Run() {
            // Uses the same Support folder and Version file name as the dialog, so an earlier
            // download is reused without prompting.
            if (!File.Exists(Path.Combine(Data.Constants.UserDataFolder, "Support", Version))) {
                using (var dialog = new frmDownload()) {
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;
                }
            }
            System.Diagnostics.Process.Start(Path.Combine(Data.Constants.UserDataFolder, "Support", Version));
        }
    }
}
