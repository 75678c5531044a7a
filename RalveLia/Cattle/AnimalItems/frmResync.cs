/*
 * Resynchronises cattle records on a background worker that starts as soon as the form is shown,
 * loading every animal itself when none were passed in. The worker reports status and per-animal
 * progress and checks for cancellation between animals. The completion handler then reports an
 * error, sets a Cancel dialog result, or shows completion. Closing while the worker runs is
 * refused and becomes a cancellation request instead.
 */
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using ValraLin;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.AnimalItems
{
    public partial class frmResync : EditForm
    {
        public frmResync()
            : this(null)
        {
        }

        /// <summary>
        /// A null list makes DoWork load all animals itself.
        /// </summary>
        public frmResync(List<Animal> animals)
            : base()
        {
            InitializeComponent();

            this.animals = animals;
            SetHeader("Cattle Resync");
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // RunWorkerAsync throws if the worker is already running, so a repeated Shown is
            // ignored.
            if (!resyncWorker.IsBusy)
            {
                resyncWorker.RunWorkerAsync();
            }
        }

        private void resyncWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (animals == null)
            {
                this.Status = "Loading Animals";
                animals = AnimalFactory.LoadAll();
            }

            this.Status = "Re-Synchronising Cattle";

            this.ProgressStart(animals.Count);

            // One connection stays open for the whole loop and is disposed even on cancellation or
            // exception.
            using (var pc = Farm.Connection.DbConnection)
            {
                pc.Open();

                foreach (var animal in animals)
                {
                    // Cancellation is checked only between animals, so the current ReSync always
                    // finishes first.
                    if (this.resyncWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }

                    animal.ReSync();
                    this.ProgressOne();
                }

            }
        }

        private void resyncWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
            }
            else if (e.Cancelled)
            {
                // Cancellation comes from the CancelAsync request made in OnFormClosing.
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.ProgressComplete("Resync Complete", "Close");
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if (this.resyncWorker.IsBusy)
            {
                // Closing is refused while the worker is busy.
                e.Cancel = true;
                this.resyncWorker.CancelAsync();
            }
        }

    }
}
