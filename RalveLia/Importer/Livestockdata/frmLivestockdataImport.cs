/*
 * Collects a database name and a holding, validates both, then runs the import on a background
 * worker and relays the importer's status and progress events to the form. Closing is refused
 * while the worker is busy. On completion the form either reports success and offers Close, or
 * shows the error with a Retry option.
 */
using System.Windows.Forms;

using ValraLin;
using ValraLin.Validation;

using RalveLia.Cattle.AnimalItems;

namespace RalveLia.Importer.Livestockdata
{
    public partial class frmLivestockdataImport : ValraLin.Forms.EditForm
    {
        public frmLivestockdataImport()
        {
            InitializeComponent();
            SetHeader("Farmdata Import");
        }

        protected override bool Validation()
        {
            // Errors from an earlier attempt are cleared so only current problems are reported.
            ClearAllErrors();

            // Both checks run before CheckAllValidation, so a missing name and a missing holding
            // are reported together rather than one at a time.
            if (txtDatabaseName.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Database name"));
            }

            if (this.ddHolding.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Holding"));
            }

            return CheckAllValidation();
        }

        protected override void OnSaveClick(System.EventArgs e)
        {
            if (Validation())
            {
                if (importWorker.IsBusy == false)
                {
                    this.Status = "Preparing";
                    SaveText = string.Empty;
                    CancelText = string.Empty;

                    if (importWorker.IsBusy == false)
                    {
                        importWorker.RunWorkerAsync();
                    }
                }
            }
        }

        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Cancelling the close keeps the form alive while the worker still raises events that
            // update it.
            if (importWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        private void lblCattleStatusDecoder_Click(object sender, System.EventArgs e)
        {
            using (frmDecodeStatus status = new frmDecodeStatus())
            {
                status.ShowDialog();
            }
        }

        #region Import

        private void importWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            LivestockdataImport importer = new LivestockdataImport();
            importer.ReportStatus += (o, args) =>
            {
                this.Status = args.Value;
            };
            importer.ProgressStart += (o, args) =>
            {
                ProgressStart(args.Value);
            };
            importer.ProgressEnd += (o, args) =>
            {
                ProgressEnd();
            };
            importer.ProgressIncrement += (o, args) =>
            {
                ProgressOne();
            };
            // Run executes on the worker thread; any exception it throws reaches
            // importWorker_RunWorkerCompleted as e.Error.
            importer.Run(txtDatabaseName.Text, ddHolding.SelectedHolding());
        }

        private void importWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.Status = "Cleaning Up";
            if (e.Error == null)
            {
                ProgressComplete("Import Complete");
                CancelText = "Close";
            }
            else
            {
                // The early return means a failed import never gets its cancel text set to Close.
                NotifyError(e.Error.Message, e.Error, "Retry");
                return;
            }

            CancelText = "Close";
        }

        #endregion Import
    }
}
