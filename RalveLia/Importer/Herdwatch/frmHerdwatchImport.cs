/*
 * Collects four Herdwatch Excel report paths and a holding location, then runs the import on a
 * background worker. Each report link opens a file dialog and passes the chosen file to its
 * HerdwatchImport check method. A file that passes is stored in its field and shown on the link.
 * Once all four fields are set, the save caption becomes "Import". Saving validates the form,
 * clears the button captions and starts the worker. DoWork forwards the helper's status and
 * progress events to the form, and RunWorkerCompleted reports either an error with a retry option
 * or completion. The form cannot be closed while the worker is busy.
 */
using Contacts;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Enums;
using RalveLia.Properties;
using RalveLia.Sheep;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.EventHandlers;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Importer.Herdwatch
{
    public partial class frmHerdwatchImport : EditForm
    {
        /// <summary>
        /// Each path stays null until its link click passes the file check, and Validation requires
        /// all four to be non-empty.
        /// </summary>
        string fullManagementReport;
        string animalSalesReport;
        string recordOfMovements;
        string animalBornOnFarmReport;

        public frmHerdwatchImport()
        {
            InitializeComponent();
            base.SetHeader("Herd Watch Import");
            // Default to the first holding location
            ddLocation.LocationId = Globals.Locations.FirstOrDefault(item => item.Holding != -1)?.LocationId ?? -1;
        }

        /// <summary>
        /// Each missing file and an empty holding adds its own error, so every gap is reported in
        /// one pass rather than stopping at the first. The result comes from CheckAllValidation.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            if (fullManagementReport.Empty())
            {
                AddError(-1, new ValidationItem("Please select the Full Management Report file", ValraLin.Data.Validation.Severity.Error));
            }

            if (animalSalesReport.Empty())
            {
                AddError(-1, new ValidationItem("Please select the Animal Sales Report file", ValraLin.Data.Validation.Severity.Error));
            }

            if (recordOfMovements.Empty())
            {
                AddError(-1, new ValidationItem("Please select the Record Of Movements Report file", ValraLin.Data.Validation.Severity.Error));
            }

            if (animalBornOnFarmReport.Empty())
            {
                AddError(-1, new ValidationItem("Please select the Animals Born On Farm Report file", ValraLin.Data.Validation.Severity.Error));
            }

            // Check that a holding has been selected
            if (ddLocation.Empty)
            {
                AddError(-1, new ValidationItem("Please select the holding location", ValraLin.Data.Validation.Severity.Error));
            }

            return CheckAllValidation();
        }

        #region**   Control Events
        protected override void OnSaveClick(EventArgs e)
        {
            // Check that the controls appear to hold valid data
            if (!Validation())
            {
                return;
            }

            // RunWorkerAsync throws InvalidOperationException on a busy worker, so a repeated save
            // click while an import is running is ignored here.
            if (importWorker.IsBusy) { return; }

            // Blanking both captions takes the buttons out of use during the import. OnErrorRetry
            // restores them.
            Status = "Preparing";
            SaveText = string.Empty;
            CancelText = string.Empty;

            if (!importWorker.IsBusy)
            {
                importWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// After a failed import, this restores the empty status and the "Import" and "Cancel"
        /// captions that OnSaveClick cleared, so the user can start again.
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

            if (importWorker.IsBusy)
            {
                // Refusing to close while busy keeps the form alive until RunWorkerCompleted has
                // run and reported the outcome.
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Returns the chosen path, or null if the dialog is dismissed. Callers test the result
        /// with Empty() and treat null as no selection. The filter offers .xlsx first, with All
        /// Files as a fallback.
        /// </summary>
        string SelectFile(string description)
        {
            using (var fileDialog = new OpenFileDialog())
            {
                fileDialog.Title = description;
                fileDialog.Filter = "Microsoft Excel File (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
                fileDialog.DefaultExt = "xlsx";
                fileDialog.AddExtension = true;

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    return fileDialog.FileName;
                }
            }
            return null;
        }

        private void lnkFullManagementReport_Click(object sender, EventArgs e)
        {
            var file = SelectFile("Full Management Report");
            if (file.Empty()) { return; }

            // The file is checked before it is stored. A rejected file leaves any earlier
            // selection and the link's text and colour unchanged.
            var check = HerdwatchImport.CheckFullManagementReport(file);
            if (!check.Valid)
            {
                CyvirenMessageDialog.Show("Full Management Report", check.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            fullManagementReport = file;
            // The path fills the [FILE] slot of the resource template after each backslash gets a
            // trailing space and the text is HTML-encoded. For example, C:\Data\a.xlsx becomes
            // "C:\ Data\ a.xlsx" before encoding.
            lnkFullManagementReport.Value = Resources.HerdwatchFile.Replace("[TITLE]", "Full Management Report").Replace("[FILE]", System.Net.WebUtility.HtmlEncode(file.Replace("\\", "\\ ")));
            lnkFullManagementReport.Appearance.BackColor = System.Drawing.Color.PaleGreen;

            // Every handler tests all four fields, so the "Import" caption appears after the last
            // file is chosen, whatever order the links are clicked in.
            if (!fullManagementReport.Empty() && !animalSalesReport.Empty() && !recordOfMovements.Empty() && !animalBornOnFarmReport.Empty())
            { 
                SaveText = "Import";
            }
        }

        /// <summary>
        /// Same flow as the Full Management handler, using the sales-report check and field.
        /// </summary>
        private void lnkAnimalSalesReport_Click(object sender, EventArgs e)
        {
            var file = SelectFile("Animal Sales Report");
            if (file.Empty()) { return; }

            var check = HerdwatchImport.CheckAnimalSalesReport(file);
            if (!check.Valid)
            {
                CyvirenMessageDialog.Show("Animal Sales Report", check.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            animalSalesReport = file;
            lnkAnimalSalesReport.Value = Resources.HerdwatchFile.Replace("[TITLE]", "Animal Sales Report").Replace("[FILE]", System.Net.WebUtility.HtmlEncode(file.Replace("\\", "\\ ")));
            lnkAnimalSalesReport.Appearance.BackColor = System.Drawing.Color.PaleGreen;

            if (!fullManagementReport.Empty() && !animalSalesReport.Empty() && !recordOfMovements.Empty() && !animalBornOnFarmReport.Empty())
            {
                SaveText = "Import";
            }
        }

        /// <summary>
        /// Same flow as the Full Management handler, using the movements check and field.
        /// </summary>
        private void lnkRecordOfMovements_Click(object sender, EventArgs e)
        {
            var file = SelectFile("Record Of Movements Report");
            if (file.Empty()) { return; }

            var check = HerdwatchImport.CheckRecordOfMovementsReport(file);
            if (!check.Valid)
            {
                CyvirenMessageDialog.Show("Record Of Movements Report", check.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            recordOfMovements = file;
            lnkRecordOfMovements.Value = Resources.HerdwatchFile.Replace("[TITLE]", "Record Of Movements Report").Replace("[FILE]", System.Net.WebUtility.HtmlEncode(file.Replace("\\", "\\ ")));
            lnkRecordOfMovements.Appearance.BackColor = System.Drawing.Color.PaleGreen;

            if (!fullManagementReport.Empty() && !animalSalesReport.Empty() && !recordOfMovements.Empty() && !animalBornOnFarmReport.Empty())
            {
                SaveText = "Import";
            }
        }

        /// <summary>
        /// Same flow as the Full Management handler, using the born-on-farm check and field.
        /// </summary>
        private void lnkAnimalsBornOnFarmReport_Click(object sender, EventArgs e)
        {
            var file = SelectFile("Animals Born On Farm Report");
            if (file.Empty()) { return; }

            var check = HerdwatchImport.CheckAnimalBornOnFarmReport(file);
            if (!check.Valid)
            {
                CyvirenMessageDialog.Show("Animals Born On Farm Report", check.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            animalBornOnFarmReport = file;
            lnkAnimalsBornOnFarmReport.Value = Resources.HerdwatchFile.Replace("[TITLE]", "Animals Born On Farm Report").Replace("[FILE]", System.Net.WebUtility.HtmlEncode(file.Replace("\\", "\\ ")));
            lnkAnimalsBornOnFarmReport.Appearance.BackColor = System.Drawing.Color.PaleGreen;

            if (!fullManagementReport.Empty() && !animalSalesReport.Empty() && !recordOfMovements.Empty() && !animalBornOnFarmReport.Empty())
            {
                SaveText = "Import";
            }
        }

        /// <summary>
        /// Runs on the worker thread. A fresh helper is created for each import, and its events are
        /// wired before Run so that no status or progress update is missed.
        /// </summary>
        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var helper = new HerdwatchImport();
            helper.ReportStatus += (o, args) => Status = args.Value;
            helper.ProgressStart += (o, args) => ProgressStart(args.Value);
            helper.ProgressEnd += (o, args) => ProgressEnd();
            helper.ProgressIncrement += (o, args) => ProgressOne();

            // The argument order here is location, full management, born on farm, movements,
            // sales. This differs from the order the fields are declared in, so keep it aligned
            // with Run's parameters.
            helper.Run(ddLocation.SelectedLocation(), fullManagementReport, animalBornOnFarmReport, recordOfMovements, animalSalesReport);
        }

        /// <summary>
        /// An exception thrown in DoWork arrives here as e.Error. It is shown through NotifyError
        /// with a "Retry" caption. Otherwise the progress is completed and the button caption
        /// changes to "Close".
        /// </summary>
        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Status = "Cleaning Up";

            if (e.Error != null)
            {
                NotifyError(e.Error.Message, e.Error, "Retry");
            }
            else
            {
                ProgressComplete("Import Complete", "Close");
            }
        }
    }
}
