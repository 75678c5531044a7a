/*
 * Imports herd data from a Microsoft Access database file for one chosen farm location. If animals
 * already exist, the form first shows a warning panel and blanks the save text until the user
 * confirms. Saving checks the location, asks for the .mdb file and passes its path to a background
 * worker. The worker runs HerdsmanImport with the location and password and forwards its status
 * messages to the form. When the worker finishes, the form either reports the error with a retry
 * option or shows that the import is complete.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;

using ValraLin.Data.EventHandlers;
using ValraLin.Forms;
using ValraLin.Validation;

using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Cattle;

#endregion Using Directives

namespace RalveLia.Importer.Herdsman
{
    public partial class frmHerdsmanImport : EditForm
    {
        #region Constructors

        public frmHerdsmanImport()
        {
            InitializeComponent();

            SetHeader("Herdsman Import");

            // Any existing animal record puts the warning panel in front; btnIgnoreWarning_Click
            // reverses these three settings.
            if (AnimalFactory.CountAll() > 0)
            {
                pnlAnimals.Visible = true;
                pnlBasicDetails.Visible = false;
                SaveText = string.Empty;
            }
        }

        #endregion

        #region Overrides

        protected override bool Validation()
        {
            // Errors are cleared first, so only the checks made in this pass decide
            // CheckAllValidation.
            ClearAllErrors();

            Location_Validation();

            return CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation())
            {
                return;
            }

            using (var dlg = new OpenFileDialog())
            {
                dlg.Title = "Herdsman Database";
                dlg.Filter = "Microsoft Access Database (*.mdb)|*.mdb|All Files (*.*)|*.*";
                dlg.DefaultExt = "mdb";
                dlg.AddExtension = true;

                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // RunWorkerAsync throws if the worker is still running, so a second start while an
                // import is running returns here instead.
                if (importWorker.IsBusy)
                {
                    return;
                }

                Status = "Preparing";

                // Both button texts are blanked while the import runs; OnErrorRetry restores them,
                // and the success path sets CancelText to "Close".
                SaveText = string.Empty;
                CancelText = string.Empty;

                pnlBasicDetails.Visible = false;

                importWorker.RunWorkerAsync(dlg.FileName);
            }
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();

            Status = string.Empty;

            pnlBasicDetails.Visible = true;

            SaveText = "Import";
            CancelText = "Cancel";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while the worker is busy, so the form cannot close while an
            // import is still running.
            if (importWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region Control Event Handlers

        private void btnIgnoreWarning_Click(object sender, EventArgs e)
        {
            pnlBasicDetails.Visible = true;
            pnlAnimals.Visible = false;
            SaveText = "Import";
        }

        #endregion

        #region Background Thread Methods

        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var import = new HerdsmanImport();

            import.ReportStatus += (o, args) =>
                {
                    // Each status message raised by the import becomes the form's Status text.
                    Status = args.Value;
                };

            import.Run(ddLocation.LocationId, (string)e.Argument, txtPassword.Text);
        }

        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // The exception's message is shown with a "Retry" option; OnErrorRetry undoes the
                // running state that OnSaveClick set.
                NotifyError(e.Error.Message, e.Error, "Retry");
            }
            else
            {
                ProgressComplete("Import Complete");
                CancelText = "Close";
            }
        }

        #endregion

        #region Validation Methods

        private void ddLocation_Validating(object sender, CancelEventArgs e)
        {
            Location_Validation();
        }

        private void Location_Validation()
        {
            // Clearing first means that a later valid selection removes an earlier missing-farm
            // error; the same check runs when the user leaves the dropdown and on save.
            ClearError(-1, ddLocation);

            if (ddLocation.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Farm"), ddLocation, lblLocation);
            }
        }

        #endregion

        #region Navigation

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        #region IDisposable members

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
