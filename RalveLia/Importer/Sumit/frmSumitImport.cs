/*
 * A two-page dialog for importing a Sum-IT backup. The first Start click asks for a backup file,
 * unpacks it on a pool thread into a per-run temp folder and lists every .sdf database found
 * there. The second click validates the choice and hands it to a BackgroundWorker, which runs the
 * import and re-syncs each imported animal. The temp folder name is kept in uniqueId, which
 * ReadFile sets and the worker and its completion handler both read, so a file must be read before
 * an import starts. Failures offer Retry, which returns the dialog to the first page.
 */
using RalveLia.Data.Db;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Backup;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Importer.Sumit
{
    public partial class frmSumitImport : EditForm
    {
        #region Local Variables

        /// <summary>
        /// Full path of the chosen backup, set on the UI thread before ReadFile reads it.
        /// </summary>
        private string filename;
        /// <summary>
        /// Name of the temp subfolder for the current run; ReadFile makes a new one each time, and
        /// the import and cleanup rebuild the same path from it.
        /// </summary>
        private string uniqueId;

        /// <summary>
        /// Which panel is showing, one of the Page values; OnSaveClick branches on it.
        /// </summary>
        private int page;

        /// <summary>
        /// These numbers also serve as the page key when errors are added or cleared.
        /// </summary>
        private static class Page
        {
            public const int Instructions = 0;
            public const int Database = 1;
        }

        #endregion

        #region Constructors

        public frmSumitImport()
        {
            InitializeComponent();

            SetHeader("Sum-IT Import");

            page = 0;
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Clears errors, reruns the one field check and reports whether any error remains.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            Database_Validation();

            return (CheckAllValidation());
        }

        protected override async void OnSaveClick(EventArgs e)
        {
            if (page == Page.Instructions)
            {
                // Button texts are blanked while the file dialog and decompression run; the
                // finally block sets "Import" and "Cancel" after a read, whether it succeeded or
                // failed.
                SaveText = string.Empty;
                CancelText = string.Empty;

                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Title = "Sum-IT Backup";
                    ofd.Filter = "Sum-IT Backup File (*.001)|*.001|All Files (*.*)|*.*";
                    ofd.DefaultExt = "zip";
                    ofd.AddExtension = true;

                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        if (importWorker.IsBusy)
                        {
                            return;
                        }

                        Status = "Checking File";

                        filename = ofd.FileName;

                        try
                        {
                            // ReadFile runs on a pool thread; the await resumes here on the UI
                            // thread, so the drop-down can be filled directly.
                            var databases = await Task.Run(ReadFile);

                            ddDatabase.Items.Clear();
                            string tempRoot = Path.Combine(Constants.UserDataFolder, "Temp", uniqueId);
                            foreach (string s in databases)
                            {
                                // For tempRoot C:\Data\Temp\abc and s =
                                // C:\Data\Temp\abc\sub\farm.sdf, relative is "sub\farm.sdf", so
                                // the item value is "sub\farm" and its text "farm"; a file
                                // directly under tempRoot gives the value "farm".
                                string relative = s.Substring(tempRoot.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                                ddDatabase.Items.Add(Path.Combine(Path.GetDirectoryName(relative), Path.GetFileNameWithoutExtension(relative)), Path.GetFileNameWithoutExtension(s));
                            }

                            pnlAnimals.Visible = false;
                            pnlDatabase.Visible = true;
                            
                            page = Page.Database;

                            Status = string.Empty;
                        }
                        catch (Exception ex)
                        {
                            // A backup with no .sdf files gets a fixed message; other failures
                            // show their own message with Retry.
                            if (ex is SumitDatabaseFileMissingException)
                            {
                                NotifyError("The selected zip file is not a Sum-IT backup", ex);
                            }
                            else
                            {
                                NotifyError(ex.Message, ex, "Retry");
                            }
                        }
                        finally
                        {
                            SaveText = "Import";
                            CancelText = "Cancel";
                        }
                    }
                    else
                    {
                        SaveText = "Start";
                        CancelText = "Cancel";
                    }
                }
            }
            else if (page == Page.Database)
            {
                // Validation ensures an item is selected, so SelectedItem is not null here.
                if (Validation())
                {
                    if (!importWorker.IsBusy)
                    {
                        importWorker.RunWorkerAsync(ddDatabase.SelectedItem.DataValue);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a fresh folder named by a new ShortGuid, unpacks the backup into it and returns
        /// the full paths of all .sdf files at any depth, throwing when there are none.
        /// </summary>
        private List<string> ReadFile()
        {
            Status = "Decompressing Backup";

            uniqueId = ShortGuid.NewGuid().ToString();

            string tempFolder = Path.Combine(Constants.UserDataFolder, "Temp", uniqueId);
            Directory.CreateDirectory(tempFolder);

            Compression.Decompress(filename, tempFolder);

            string[] files = Directory.GetFiles(tempFolder, "*.sdf", SearchOption.AllDirectories);
            if (files.Length == 0)
            {
                throw new SumitDatabaseFileMissingException();
            }
            return files.ToList();
        }

        /// <summary>
        /// Puts the dialog back on the instructions page with the Start label so another file can
        /// be picked.
        /// </summary>
        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();

            SaveText = "Start";
            CancelText = "Cancel";

            pnlAnimals.Visible = true;
            pnlDatabase.Visible = false;

            page = Page.Instructions;

            Status = string.Empty;
        }

        /// <summary>
        /// Closing is refused while the worker is busy, so the form stays open until the import
        /// ends.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if (importWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Lets OnSaveClick tell a backup without database files apart from other failures.
        /// </summary>
        private class SumitDatabaseFileMissingException : Exception
        {
            public SumitDatabaseFileMissingException()
            {
            }
        }

        #endregion

        #region Local Events

        /// <summary>
        /// Runs on the worker thread: imports the chosen database, then calls ReSync on each animal
        /// in the import's CattleList, advancing the progress once per animal.
        /// </summary>
        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Preparing Import";

            SaveText = string.Empty;
            CancelText = string.Empty;

            var importConfig = new SumitImport();
            importConfig.ReportStatus += (o, args) => { this.Status = args.Value; };
            // This rebuilds the path ReadFile used. It relies on uniqueId being unchanged since
            // then and on the selected value being a path relative to that folder with ".sdf" stripped.
            importConfig.Run(Path.Combine(Constants.UserDataFolder, "Temp", uniqueId, (string)e.Argument + ".sdf"));

            Status = "Re-Synchronising Cattle";
            ProgressStart(importConfig.CattleList.Count);

            // The farm connection is opened once and disposed after the loop over all animals.
            using (PhsConnection c = Farm.Connection.DbConnection)
            {
                c.Open();
                foreach (Animal a in importConfig.CattleList)
                {
                    a.ReSync();
                    ProgressOne();
                }
            }
        }

        /// <summary>
        /// Runs after DoWork ends, whether it threw or not; it deletes the temp folder first, then
        /// either shows the error with Retry or reports completion and relabels Cancel as Close.
        /// </summary>
        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Status = "Cleaning Up";

            PhsIO.DirectorySafeDelete(Path.Combine(Constants.UserDataFolder, "Temp", uniqueId), true);

            if (e.Error != null)
            {
                NotifyError(e.Error.Message, e.Error, "Retry");
            }
            else
            {
                ProgressComplete("Import Complete");
                CancelText = "Close";
            }
        }

        #endregion

        #region Control Events

        private void ddDatabase_Validating(object sender, CancelEventArgs e)
        {
            Database_Validation();
        }

        #endregion

        #region Field Level Validation

        /// <summary>
        /// Shared by the drop-down's Validating event and Validation; it clears the previous error
        /// before adding one when nothing is selected.
        /// </summary>
        private void Database_Validation()
        {
            ClearError(Page.Database, ddDatabase);

            if (ddDatabase.SelectedItem == null)
            {
                AddError(Page.Database, new ValidationItem("Please select a database"), ddDatabase);
            }
        }

        #endregion
    }
}
