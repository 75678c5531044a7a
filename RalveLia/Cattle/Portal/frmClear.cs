/*
 * Asks for a security code, then deletes every portal cattle record on a background worker. Save
 * runs Validation first, and the worker starts only when the pin editor reports no errors. Its
 * completion handler then either sets Complete or reports the failure.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Portal;
using ValraLin;
using ValraLin.Forms;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.Portal
{
    public partial class frmClear : EditForm
    {
        public frmClear()
        {
            InitializeComponent();
            SetHeader("Clear");

            // Swaps the literal 1234 in the message for the editor's PinCode, so the text shown
            // matches the value the editor holds.
            lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
        }

        public bool Complete { get; private set; }

        protected override bool Validation()
        {
            ClearAllErrors();

            AddErrorRange(-1, txtPinCode.Validation());

            return CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation())
            {
                return;
            }

            SaveText = string.Empty;

            // The IsBusy guard stops a second click from calling RunWorkerAsync while the worker
            // is running, which would throw.
            if (!uploadWorker.IsBusy)
            {
                uploadWorker.RunWorkerAsync();
            }
        }

        private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Clearing";
            // This runs off the UI thread, on one opened connection; if any DeleteAll throws,
            // Commit is skipped and the exception reaches the completed handler as e.Error.
            using (var c = Db.Farm.Connection.DbConnection)
            {
                c.Open(true);

                PortalCattleSessionFactory.DeleteAll();
                PortalCattleSessionItemFactory.DeleteAll();
                PortalCattleSpotTreatmentFactory.DeleteAll();
                PortalCattleNoteFactory.DeleteAll();
                PortalCattleDeathFactory.DeleteAll();
                PortalCattleManagementFactory.DeleteAll();
                PortalCattleMissingTagFactory.DeleteAll();
                PortalCattleBirthFactory.DeleteAll();
                PortalCattlePrescriptTreatmentFactory.DeleteAll();

                c.Commit();
            }
        }

        private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure Complete stays false, so callers can tell the clear did not finish.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            Complete = true;
            ProgressComplete("Cleared All Data");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
