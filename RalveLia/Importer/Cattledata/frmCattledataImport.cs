/*
 * Reads a zipped Cattledata backup and imports one business from it. Picking a file starts
 * readWorker, which unzips the backup into a per-form temp folder and loads every Cattle.MDB file
 * found into the shared databases list. The completion handler then fills ddBusiness in the same
 * order as the list. Save validates the choice and runs importWorker on the selected file, which
 * imports it, resyncs each imported animal and resets the global caches. The temp folder is
 * deleted when the import ends, and the form cannot close while either worker runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Data;
using System.IO;
using RalveLia.Data.Cattle;
using RalveLia.Data;
using System.Data.OleDb;
using Db = RalveLia.Data.Db;

namespace RalveLia.Importer.Cattledata
{
    public partial class frmCattledataImport : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// One entry per Cattle.MDB file in the current backup. Position N matches ddBusiness item
        /// N, whose value is also N, so SelectedIndex can index this list directly.
        /// </summary>
        List<CattledataDatabase> databases = null;
        /// <summary>
        /// Names this form's own subfolder under the user data Temp folder, so two open import
        /// forms never extract into the same place.
        /// </summary>
        string uniqueId = null;

        public frmCattledataImport()
        {
            InitializeComponent();
            SetHeader("Cattledata Import");
            this.uniqueId = ShortGuid.NewGuid().ToString();
            this.databases = new List<CattledataDatabase>();
        }

        #region Validation

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        protected override bool Validation()
        {
            // Errors are cleared first so messages from an earlier attempt do not survive into
            // this check.
            this.ClearAllErrors();

            Business_Validation();

            return base.CheckAllValidation();
        }

        #endregion

        #region Overrides

        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation())
                return;

            Status = "Preparing";

            // Both buttons are blanked while the import runs. Cancel comes back as "Close" only
            // after a successful import.
            this.SaveText = string.Empty;
            this.CancelText = string.Empty;

            // Validation has already rejected an empty selection, so SelectedIndex points at a
            // loaded database here.
            if (!importWorker.IsBusy)
                importWorker.RunWorkerAsync(this.databases[ddBusiness.SelectedIndex].Filename);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // The close is refused while a worker is busy, because the completion handlers still
            // update this form's controls.
            if (readWorker.IsBusy || importWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region Events

        private void lnkStart_Click(object sender, EventArgs e)
        {
            // Ignoring the click while busy keeps a new read from refilling databases during an
            // import.
            if (readWorker.IsBusy || importWorker.IsBusy)
                return;

            using (System.Windows.Forms.OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Cattledata Backup";
                dialog.Filter = "Compressed Zip File (*.zip)|*.zip|All Files (*.*)|*.*";
                dialog.DefaultExt = "zip";
                dialog.AddExtension = true;

                if (dialog.ShowDialog() == DialogResult.OK)
                    readWorker.RunWorkerAsync(dialog.FileName);
            }
        }

        private void ddBusiness_ValueChanged(object sender, EventArgs e)
        {
            // With no business chosen, every detail label is blanked rather than left showing the
            // previous business.
            if (this.ddBusiness.Empty)
            {
                this.ddlHoldingNumber.Text = string.Empty;
                this.ddlAddress1.Text = string.Empty;
                this.ddlAddress2.Text = string.Empty;
                this.ddlAddress3.Text = string.Empty;
                this.ddlAddress4.Text = string.Empty;
                this.ddlPostcode.Text = string.Empty;
                this.ddlVersion.Text = string.Empty;

                return;
            }

            CattledataDatabase database = this.databases[ddBusiness.SelectedIndex];

            // The stored holding number is shown formatted with '/' as its separator.
            this.ddlHoldingNumber.Text = HoldingNumber.Format(database.HoldingNumber, '/');
            this.ddlAddress1.Text = database.Address1;
            this.ddlAddress2.Text = database.Address2;
            this.ddlAddress3.Text = database.Address3;
            this.ddlAddress4.Text = database.Address4;
            this.ddlPostcode.Text = database.Postcode;
            this.ddlVersion.Text = database.VersionNumber.ToString();
        }

        private void lblCattleStatusDecoder_Click(object sender, EventArgs e)
        {
            using(RalveLia.Cattle.AnimalItems.frmDecodeStatus dialog = new Cattle.AnimalItems.frmDecodeStatus())
                dialog.ShowDialog();
        }

        #endregion

        #region Background Workers

        private class CattledataDatabaseFileMissingException : Exception
        { public CattledataDatabaseFileMissingException() : base() { } }

        private void readWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Unzip
            Status = "Decompressing Backup";

            // Any leftover folder with this id is removed first, so files from an earlier read by
            // this form cannot mix with the new backup.
            string unzipPath = Path.Combine(Constants.UserDataFolder, "Temp", this.uniqueId);
            CyvirenIO.DirectorySafeDelete(unzipPath, true);
            System.IO.Directory.CreateDirectory(unzipPath);
            
            ValraLin.Backup.Compression.Decompress(e.Argument as string, unzipPath);

            // The search is recursive. A backup with two Cattle.MDB files in different subfolders
            // gives two databases and two dropdown entries.
            string[] files = System.IO.Directory.GetFiles(unzipPath, "Cattle.MDB", SearchOption.AllDirectories);

            // Check for cattledatabase files
            if (files.Length == 0)
                throw new CattledataDatabaseFileMissingException();

            Status = "Reading Databases";

            // Load the databases
            this.databases.Clear();
            foreach (string file in files)
                this.databases.Add(CattledataDatabase.ReadDatabase(file));

            e.Result = this.databases;
        }

        private void readWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the list and the dropdown are both emptied, so no stale item can index
            // into a cleared list.
            if (e.Error != null)
            {
                this.databases.Clear();
                ddBusiness.Items.Clear();
                if (e.Error is CattledataDatabaseFileMissingException)
                    NotifyError("The selected zip file is not a Cattledata backup", e.Error);
                else
                    NotifyError(e.Error.Message, e.Error, "Retry");
                return;
            }

            ddBusiness.SuspendLayout();

            ddBusiness.Items.Clear();

            // Add the database items
            for (int index = 0; index < this.databases.Count; index++)
                ddBusiness.Items.Add(index, this.databases[index].BusinessName);

            ddBusiness.ResumeLayout(true);

            // A backup holding a single business is selected automatically, so the user does not
            // have to pick it.
            if (ddBusiness.Items.Count == 1)
                ddBusiness.SelectedIndex = 0;

            // The prompt text is swapped, the business panel is shown and Save becomes "Import",
            // so importing is offered only after a successful read.
            lnkStart.Value = Properties.Resources.CattledataImportPrompt;
            pnlBusiness.Visible = true;
            this.SaveText = "Import";
            Status = string.Empty;
        }


        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Preparing";

            CattledataImport import = new CattledataImport();
            import.ReportStatus += (object o, ValraLin.Data.EventHandlers.StringEventArgs args) => { Status = args.Value; };
            import.Run(e.Argument as string);

            Status = "Resyncing Cattle";

            // The progress range is one step per animal in the lookup, and each ReSync advances it
            // by one.
            ProgressStart(import.AnimalLookup.Count);
            // The farm connection stays open for the whole resync loop and is disposed when the
            // loop ends.
            using (CyvirenConnection connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                foreach (Animal animal in import.AnimalLookup.Values)
                {
                    animal.ReSync();
                    ProgressOne();
                }
            }
            ProgressEnd();

            Status = "Finalising";

            // Reset the globals
            Globals.ResetHoldings();
            Globals.ResetLocations();
            Globals.ResetContacts();
        }

        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Status = "Cleaning Up";

            // Delete temporary staging folder
            CyvirenIO.DirectorySafeDelete(Path.Combine(Constants.UserDataFolder, "Temp", this.uniqueId), true);

            if (e.Error != null)
            {
                if (e.Error is CattledataDatabaseFileMissingException)
                    NotifyError("The selected zip file is not a Cattledata backup", e.Error);
                else
                    NotifyError(e.Error.Message, e.Error, "Retry");
                return;
            }

            ProgressComplete("Import Complete");
            // On error this line is skipped, so Cancel stays blank.
            this.CancelText = "Close";
        }

        #endregion

        #region Validating


        private void ddBusiness_Validating(object sender, CancelEventArgs e)
        {
            Business_Validation();
        }

        /// <summary>
        /// Validate the ddBusiness control
        /// </summary>
        private void Business_Validation()
        {
            // The error is cleared and re-added under the same key (-1), so repeated validation
            // never stacks duplicate messages.
            ClearError(-1, ddBusiness);
            if (ddBusiness.Empty)
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Business", 0), ddBusiness, lblBusiness);
        }

        #endregion
    }
}
