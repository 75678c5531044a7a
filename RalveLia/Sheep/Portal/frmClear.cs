/*
 * Confirmation dialog that, once the pin code passes validation, deletes all portal spot
 * treatment, death and note records on a background worker. Saving validates, blanks the save text
 * and starts the worker; the worker's completion handler either reports the error or sets Complete
 * and shows a finished message.
 */
using Db = RalveLia.Data.Db;
using System;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Data;
using RalveLia.Data.Portal;

namespace RalveLia.Sheep.Portal
{
    public partial class frmClear : EditForm
    {
        public bool Complete { get; private set; }

        public frmClear()
        {
            InitializeComponent();
            SetHeader("Clear");
            // Puts the editor's pin code in place of the "1234" text in the confirmation message.
            lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
        }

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

            SaveText = String.Empty;

            // RunWorkerAsync throws if the worker is already running, so a repeated click is
            // ignored.
            if (uploadWorker.IsBusy == false)
            {
                uploadWorker.RunWorkerAsync();
            }                
        }

        private void uploadWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Status = "Clearing";
            using (CyvirenConnection transaction = Db.Farm.Connection.DbConnection)
            {
                transaction.Open(true);

                PortalSheepSpotTreatmentFactory.DeleteAll();
                PortalSheepDeathFactory.DeleteAll();
                PortalSheepNoteFactory.DeleteAll();

                // Commit runs only after all three deletes; an exception skips it and reaches the
                // completion handler as e.Error.
                transaction.Commit();
            }
        }

        private void uploadWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On error Complete stays false, so callers can tell nothing was cleared.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            Complete = true;
            ProgressComplete("Cleared All Data");
        }
    }
}
