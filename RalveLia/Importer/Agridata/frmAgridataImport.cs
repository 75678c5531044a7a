/*
 * Imports a zipped Agridata backup on a background worker. The chosen file is unpacked into a
 * fresh temp folder, the folder holding locations.dbf is handed to AgridataImport with the user's
 * settings, and each imported cattle record is then re-synchronised over one open connection. The
 * settings object lives as long as the form and is edited in place by the settings dialog before
 * an import starts. The run's temp folder name is kept in a field between DoWork and
 * RunWorkerCompleted, which deletes that folder and then reports success or picks an error
 * message.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Data.EventHandlers;
using ValraLin.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin.Backup;
using DialogSectionHeader = ValraLin.Controls.DialogSectionHeader;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Importer.Agridata
{
    /// <summary>
    /// Every option defaults to true, so all data is imported unless the user clears it.
    /// </summary>
    public class AgridataImportSettings
    {
        public bool Cattle { get; set; } = true;
        public bool Sheep { get; set; } = true;
        public bool Medicine { get; set; } = true;
        public bool CattleTreatments { get; set; } = true;
        public bool SheepTreatments { get; set; } = true;
        public bool Fields { get; set; } = true;
    }

    /// <summary>
    /// The form leads the user from picking a backup file through the import to a Close button on
    /// success.
    /// </summary>
    public class frmAgridataImport : EditForm
    {

        /// <summary>
        /// Readonly, so the settings dialog and DoWork always see the instance built in the
        /// constructor.
        /// </summary>
        private readonly AgridataImportSettings settings;
        /// <summary>
        /// Null until the first DoWork run; each run overwrites it with a new ShortGuid.
        /// </summary>
        private string UniqueId;

        private IContainer components;
        private UltraPanel pnlAnimals;
        private UltraFormattedLinkLabel lnkMessage;
        private BackgroundWorker importWorker;
        private DialogSectionHeader dialogSectionHeader5;

        public frmAgridataImport()
        {
            InitializeComponent();
            SetHeader("Agridata Import");
            this.settings = new AgridataImportSettings();
        }

        /// <summary>
        /// Nothing happens if Validation fails or the file dialog is cancelled; the captions only
        /// change once a file has been chosen.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation())
            {
                return;
            }
            using (var dlg = new OpenFileDialog())
            {
                dlg.Title = @"Agridata Backup";
                dlg.Filter = @"Compressed Zip File (*.zip)|*.zip|All Files (*.*)|*.*";
                dlg.DefaultExt = "zip";
                dlg.AddExtension = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // A second Import click while a run is in progress is ignored, so the earlier
                    // run's captions and temp folder stay as they are.
                    if (importWorker.IsBusy)
                    {
                        return;
                    }
                    // The buttons are blanked while the import runs. OnErrorRetry restores them,
                    // or Cancel becomes Close on success.
                    Status = "Preparing";
                    SaveText = string.Empty;
                    CancelText = string.Empty;
                    if (!importWorker.IsBusy)
                    {
                        // The chosen path reaches DoWork as e.Argument.
                        importWorker.RunWorkerAsync(dlg.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Puts back the idle captions that OnSaveClick cleared, so the user can start another
        /// import.
        /// </summary>
        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            Status = string.Empty;
            SaveText = "Import";
            CancelText = "Cancel";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Closing is refused while the worker runs, so the temp-folder cleanup in
            // RunWorkerCompleted still happens.
            if (importWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        private void lnkMessage_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label from navigating; the link only opens the settings dialog.
            e.OpenLink = false;

            // The dialog edits this same settings instance, which DoWork passes to the import.
            using (var frm = new frmAgridataImportSettings(this.settings))
            {
                frm.ShowDialog();
            }
        }

        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Decompressing Backup";
            // Kept in a field so RunWorkerCompleted can find and delete this run's temp folder.
            UniqueId = ShortGuid.NewGuid().ToString();
            // This local named Path hides the Path class for the rest of the method, which is why
            // later calls spell out System.IO.Path.
            var Path = System.IO.Path.Combine(Constants.UserDataFolder, @"Temp", UniqueId);
            System.IO.Directory.CreateDirectory(Path);
            Compression.Decompress((string) e.Argument, Path);
            // The file is searched for in every subfolder, so the backup's internal layout does
            // not matter; the folder of the first match is used.
            var locations = Directory.GetFiles(Path, "locations.dbf", SearchOption.AllDirectories);
            if (locations.Length == 0)
            {
                throw new AgridataDatabaseFileMissingException();
            }

            var agridata = new AgridataImport();
            // Progress messages from the import replace the form's status text as they arrive.
            agridata.ReportStatus += (o, args) => { Status = args.Value; };
            // The folder of the first locations.dbf match is passed as the database folder, along
            // with the form's settings.
            agridata.Run(System.IO.Path.GetDirectoryName(locations[0]), settings);

            Status = "Re-Synchronising Cattle";
            // The progress total is the imported cattle count, and each ProgressOne call below
            // adds one step, so the bar fills once every animal is done.
            ProgressStart(agridata.CattleList.Count);

            // The connection stays open across every ReSync call and is disposed even if one
            // throws. With no cattle the loop is skipped.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open();
                foreach (var animal in agridata.CattleList)
                {
                    animal.ReSync();
                    ProgressOne();
                }

            }
        }

        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Status = "Cleaning Up";
            // Cleanup runs before the error check, so the temp folder is removed whether the
            // import succeeded or failed.
            ValraLin.Data.CyvirenIO.DirectorySafeDelete(System.IO.Path.Combine(Constants.UserDataFolder, @"Temp", UniqueId), true);
            // e.Error is set when DoWork threw, and only the first matching case below is
            // reported.
            if (e.Error != null)
            {
                // A missing data provider surfaces as an InvalidOperationException naming
                // VFPOLEDB.1; it gets its own message and no Retry.
                if ((e.Error is InvalidOperationException) && (e.Error.Message.Contains("VFPOLEDB.1")))
                {
                    NotifyError("Your computer does not have the required data provider required to read the database", e.Error);
                }
                else if (e.Error is AgridataDatabaseFileMissingException)
                {
                    NotifyError("The selected zip file is not an Agridata backup", e.Error);
                }
                else
                {
                    // Only unrecognised errors offer Retry, which goes through OnErrorRetry to
                    // restore the button captions.
                    NotifyError(e.Error.Message, e.Error, "Retry");
                }
                return;
            }
            // This line is reached only after every animal has been re-synchronised without an
            // exception.
            ProgressComplete("Import Complete");
            // The Import caption stays blank, so the finished dialog can only be closed, not run
            // again.
            CancelText = "Close";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is built by the designer, and the worker's DoWork and RunWorkerCompleted handlers
        /// are wired here. The starting SaveText of Import is the same caption that OnErrorRetry
        /// puts back.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgridataImport));
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.lnkMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader5 = new DialogSectionHeader();
            this.importWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.SuspendLayout();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 399);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.ClientArea.Controls.Add(this.lnkMessage);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(368, 352);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 684;
            this.pnlAnimals.TabStop = false;
            this.pnlAnimals.Tag = "1";
            // 
            // lnkMessage
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Top";
            this.lnkMessage.Appearance = appearance1;
            this.lnkMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkMessage.Location = new System.Drawing.Point(0, 24);
            this.lnkMessage.Name = "lnkMessage";
            this.lnkMessage.Size = new System.Drawing.Size(368, 328);
            this.lnkMessage.StyleSetName = "DialogPanel";
            this.lnkMessage.TabIndex = 115;
            this.lnkMessage.TabStop = true;
            this.lnkMessage.Value = resources.GetString("lnkMessage.Value");
            this.lnkMessage.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkMessage_LinkClicked);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 116;
            this.dialogSectionHeader5.Title = "Import";
            // 
            // importWorker
            // 
            this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
            this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
            // 
            // frmAgridataImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 447);
            this.Controls.Add(this.pnlAnimals);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Edit;
            this.Name = "frmAgridataImport";
            this.SaveText = "Import";
            this.Text = "Agridata Import";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lets RunWorkerCompleted tell a non-Agridata zip apart from other failures.
        /// </summary>
        private class AgridataDatabaseFileMissingException : Exception { }
    }
}
