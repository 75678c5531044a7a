/*
 * Recomputes every animal's cattle status from its history on a background worker. A read pass
 * gives one reconciler each animal's latest status event and latest status alteration before a
 * fixed date. A second pass reconciles each animal and counts those reported as changed, and the
 * completion handler reports that count.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.StatusAlterationItems
{
    public partial class frmStatusReconcile : EditForm
    {
        public frmStatusReconcile()
        {
            InitializeComponent();            
            SetHeader("Reconcilation Tool");
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // The IsBusy guard keeps a second click from calling RunWorkerAsync during a run,
            // which would throw.
            if (!statusWorker.IsBusy)
            {
                statusWorker.RunWorkerAsync();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Checked after the base handler, so a running worker always keeps the form open
            // whatever the base decided.
            if (statusWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        private void statusWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            SaveText = string.Empty;
            CancelText = string.Empty;

            Status = "Loading Animals";

            int count = 0;
            var reconciler = new CattleStatusReconciler();

            var animals = AnimalFactory.LoadAll();

            Status = "Retrieving Historical Data";
            // Each animal ticks once in each pass, so 50 animals give 100 steps.
            ProgressStart(animals.Count * 2);

            using (CyvirenConnection connection = Farm.Connection.DbConnection)
            {
                connection.Open();

                foreach (var animal in animals)
                {
                    var evt = EventFactory.LoadAnimalCattleStatusBefore(animal.AnimalId, Constants.BLANK_FUTURE_DATE);
                    var alteration = StatusAlterationFactory.LoadLastBefore(animal.AnimalId, Constants.BLANK_FUTURE_DATE);

                    if (evt != null)
                    {
                        // One animal may add both an event and an alteration, only one of them, or
                        // neither.
                        reconciler.Add(animal.AnimalId, evt.NewCattleStatus, evt.ChangeDate);
                    }

                    if (alteration != null)
                    {
                        reconciler.Add(animal.AnimalId, alteration.NewCattleStatus, alteration.ChangeDate);
                    }

                    ProgressOne();
                }
            }

            Status = "Reconciling Statuses";

            using (CyvirenConnection connection = Farm.Connection.DbConnection)
            {
                // All reconcile writes share this connection and are committed once, after the
                // last animal.
                connection.Open(true);

                foreach (var animal in animals)
                {
                    if (reconciler.Reconcile(animal))
                    {
                        count++;
                    }

                    ProgressOne();
                }

                connection.Commit();
            }

            e.Result = count;
        }

        private void statusWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result after the worker threw would rethrow, so the error path returns
            // before the count is used.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            ProgressComplete(string.Format("Reconcilation complete, {0} animals affected", (int) e.Result), "Close");
        }
    }
}
