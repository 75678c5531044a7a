/*
 * Loads calf records for two groups of animals, a left one and a right one, and feeds them to a
 * calving interval chart and a mortality rate chart. Setting CattleLeft or CattleRight cancels
 * that side's running load, clears that side of both charts, puts both charts into a waiting state
 * and starts a BackgroundWorker that builds one ParentCalves entry per dam. Each completion
 * handler logs and shows any error. On success it hands the list to both charts for its side. Both
 * charts leave the waiting state only when the other side's worker is not busy. Click events from
 * the charts are passed on through ChartZoom.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ValraLin.Data.EventHandlers;
using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Data.Logs;
using ValraLin.Dialogs;

namespace RalveLia.Cattle.BatchItems.Breeding
{
    public partial class BreedingPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Animal lists as last given to the setters; each worker copies its side's list when its
        /// run starts.
        /// </summary>
        List<Animal> cattleLeft;
        List<Animal> cattleRight;

        /// <summary>
        /// Results of the last successful load for each side, assigned together with the charts'
        /// lists in the completion handlers.
        /// </summary>
        List<ParentCalves> calvesLeft;
        List<ParentCalves> calvesRight;

        /// <summary>
        /// One worker per side, so the two sides load and cancel independently. A setter replaces
        /// its side's reference with a new worker, which lets a completion handler spot a stale run
        /// by comparing its sender.
        /// </summary>
        BackgroundWorker workerLeft;
        BackgroundWorker workerRight;

        /// <summary>
        /// Breeding panel constructor.
        /// </summary>
        public BreedingPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// List of animals for the left side of the charts.
        /// </summary>
        [DefaultValue(null)]
        public List<Animal> CattleLeft
        {
            get => cattleLeft;
            set
            {
                // Cancelling is only a request: the old run stops before its next dam, and its
                // completion handler still fires later.
                if (workerLeft != null && workerLeft.IsBusy)
                {
                    workerLeft.CancelAsync();
                }

                cattleLeft = value;
                // The side is cleared at once, so a null or empty list leaves both charts blank
                // for this side and starts no worker.
                pnlCalvingInterval.CattleLeft = null;
                pnlMortalityRate.CattleLeft = null;

                if (cattleLeft != null && cattleLeft.Count > 0)
                {
                    // Matched by Resume in the completed handler when both workers are idle. A
                    // cancelled run calls Resume only when no replacement was started; a failed run never does.
                    pnlCalvingInterval.Wait();
                    pnlMortalityRate.Wait();

                    // Run a worker to load the calf data for the chart
                    workerLeft = new BackgroundWorker();
                    // Without this, the CancelAsync call in the next setter call would throw.
                    workerLeft.WorkerSupportsCancellation = true;
                    workerLeft.DoWork += workerLeft_DoWork;
                    workerLeft.RunWorkerCompleted += workerLeft_RunWorkerCompleted;
                    workerLeft.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// List of animals for the right side of the charts.
        /// </summary>
        [DefaultValue(null)]
        public List<Animal> CattleRight
        {
            get => cattleRight;
            set
            {
                if (workerRight != null && workerRight.IsBusy)
                {
                    workerRight.CancelAsync();
                }

                cattleRight = value;
                pnlCalvingInterval.CattleRight = null;
                pnlMortalityRate.CattleRight = null;

                if (cattleRight != null && cattleRight.Count > 0)
                {
                    pnlCalvingInterval.Wait();
                    pnlMortalityRate.Wait();

                    // Run a worker to load the calf data for the chart
                    workerRight = new BackgroundWorker();
                    workerRight.WorkerSupportsCancellation = true;
                    workerRight.DoWork += workerRight_DoWork;
                    workerRight.RunWorkerCompleted += workerRight_RunWorkerCompleted;
                    workerRight.RunWorkerAsync();
                }
            }
        }

        void workerLeft_DoWork(object sender, DoWorkEventArgs e)
        {
            // Iterates a copy taken when the run starts, so the loop never enumerates the list the
            // caller holds.
            List<Animal> cattleWorking = new List<Animal>(cattleLeft);
            List<ParentCalves> calves = new List<ParentCalves>();

            foreach (Animal dam in cattleWorking)
            {
                // Checked before each dam, so a cancelled run still finishes the LoadCalves call
                // already in progress.
                if (((BackgroundWorker)sender).CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                // Each dam is paired with its calves, looked up by eartag. An exception here ends
                // the run and reaches the completion handler as e.Error.
                calves.Add(new ParentCalves(dam, AnimalFactory.LoadCalves(dam.Eartag).ToList()));
            }

            // Also set on a cancelled run, but the completion handler ignores that partial list.
            e.Result = calves;
        }

        void workerLeft_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run's partial result is dropped. If the setter started a replacement
            // worker, that new run fills the charts; otherwise the charts leave the waiting state.
            if (e.Cancelled)
            {
                if (sender == workerLeft && (workerRight == null || !workerRight.IsBusy))
                {
                    pnlCalvingInterval.Resume();
                    pnlMortalityRate.Resume();
                }
                return;
            }

            if (e.Error != null)
            {
                // The error is logged and shown in a modal dialog; this side of the charts keeps
                // the null set by the setter.
                Error.Add(e.Error);
                using (ApplicationError app = new ApplicationError(e.Error))
                {
                    app.ShowDialog();
                }
            }
            else
            {
                // Example: both sides are set and left finishes while right is still busy, so
                // nothing resumes; right then finishes with left idle and resumes both charts.
                if (workerRight == null || !workerRight.IsBusy)
                {
                    pnlCalvingInterval.Resume();
                    pnlMortalityRate.Resume();
                }

                // The as cast yields null if the result is not a List<ParentCalves>. The same list
                // instance goes to both charts and to calvesLeft.
                pnlCalvingInterval.CattleLeft = pnlMortalityRate.CattleLeft = calvesLeft = e.Result as List<ParentCalves>;
            }
        }

        void workerRight_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same steps as the left worker, run over the right list.
            List<Animal> cattleWorking = new List<Animal>(cattleRight);
            List<ParentCalves> calves = new List<ParentCalves>();

            foreach (Animal dam in cattleWorking)
            {
                if (((BackgroundWorker)sender).CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                calves.Add(new ParentCalves(dam, AnimalFactory.LoadCalves(dam.Eartag).ToList()));
            }

            e.Result = calves;
        }

        void workerRight_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Mirrors the left handler: when a cancelled run's sender is no longer workerRight, a
            // replacement worker will leave the waiting state itself.
            if (e.Cancelled)
            {
                if (sender == workerRight && (workerLeft == null || !workerLeft.IsBusy))
                {
                    pnlCalvingInterval.Resume();
                    pnlMortalityRate.Resume();
                }
                return;
            }

            if (e.Error != null)
            {
                Error.Add(e.Error);
                using (ApplicationError app = new ApplicationError(e.Error))
                {
                    app.ShowDialog();
                }
            }
            else
            {
                if (workerLeft == null || !workerLeft.IsBusy)
                {
                    pnlCalvingInterval.Resume();
                    pnlMortalityRate.Resume();
                }

                pnlCalvingInterval.CattleRight = pnlMortalityRate.CattleRight = calvesRight = e.Result as List<ParentCalves>;
            }
        }

        void Chart_ChartZoom(object sender, ImageClickEventArgs args)
        {
            // Re-raises the click events of both charts with the chart's own sender and arguments;
            // nothing happens when there are no subscribers.
            ChartZoom?.Invoke(sender, args);
        }

        /// <summary>
        /// Chart zoom in event when user clicks on a control.
        /// </summary>
        public event ImageClickEventHandler ChartZoom;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // Disposes only the latest worker of each side, the one the field still points to.
                workerLeft?.Dispose();
                workerRight?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
