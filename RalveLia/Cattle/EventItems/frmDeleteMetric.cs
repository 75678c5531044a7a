/*
 * Removes one metric from a batch of cattle events. Events whose type equals the metric code are
 * undone outright; the rest keep their row but have the matching field zeroed, are saved and are
 * collected in Removals. A background worker does this on one connection, resyncs each affected
 * animal once and commits. Closing waits for the worker and returns OK only after a run without
 * error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using ValraLin;
using ValraLin.Data;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.EventItems
{
    public partial class frmDeleteMetric : ValraLin.Forms.EditForm
    {
        private readonly List<Event> deleteList;
        private readonly string eventName;
        private readonly int eventMetric;
        private DialogResult closeResult;

        public frmDeleteMetric(IEnumerable<Event> toDelete, int eventMetric)
        {
            InitializeComponent();

            this.eventMetric = eventMetric;

            deleteList = toDelete.ToList();

            // Unlike frmDeleteEvent, the label comes from the metric code rather than the events,
            // so there is no First() call and an empty list does not throw here; it shows "0" with
            // the plural name.
            eventName = deleteList.Count == 1
                ? EventType.ToString(eventMetric)
                : EventType.ToPlural(eventMetric);

            SetHeader(@"Delete " + eventName);

            lblConfirmation.Replace(@"[QTY]", $@"{deleteList.Count} {eventName}");

            closeResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Null until the worker runs, then rebuilt on each run; it holds only the events that were
        /// updated, not those that were undone.
        /// </summary>
        public List<RalveLia.Data.Cattle.Event> Removals { get; set; }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if (taskWorker.IsBusy)
            {
                e.Cancel = true;
                return;
            }

            DialogResult = closeResult;
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!taskWorker.IsBusy)
            {
                taskWorker.RunWorkerAsync();
            }
        }

        private void taskWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Status = @"Deleting " + eventName;

            SaveText = string.Empty;
            CancelText = string.Empty;

            Removals = new List<RalveLia.Data.Cattle.Event>();

            ProgressStart(deleteList.Count);

            var syncList = new HashSet<int>();
            var syncItems = new List<RalveLia.Data.Cattle.Event>();

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                // For example, with metric 904, an event of type 904 is undone, while another
                // event for the same animal has Weight set to 0 and is saved; that animal is
                // resynced once.
                foreach (var item in deleteList)
                {
                    if (item.EventType == eventMetric)
                    {
                        //just remove the event row since it was an actual weight, not a measurement value
                        EventFactory.UndoEvent(item);
                    }
                    else
                    {
                        // Code 904 clears Weight and 918 clears Temperature; any other code
                        // changes neither field, yet the event is still updated and added to
                        // Removals.
                        switch (eventMetric)
                        {
                            case 904:
                                item.Weight = 0;
                                break;
                            case 918:
                                item.Temperature = 0;
                                break;
                        }

                        item.Update();

                        Removals.Add(item);
                    }

                    //only sync the animal once even if it had an event for a weight and score or whatever
                    if (syncList.Add(item.AnimalId))
                    {
                        syncItems.Add(item);
                    }

                    ProgressOne();
                }

                foreach (var syncItem in syncItems)
                {
                    syncItem.Animal.ReSync();
                }

                // Commit follows every change and resync; any exception skips it and reaches the
                // completion handler as e.Error, leaving closeResult at Cancel.
                conn.Commit();
            }
        }

        private void taskWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            closeResult = DialogResult.OK;
            SetAcceptButton(false);

            ProgressComplete($"Successfully Deleted {deleteList.Count} {eventName}", @"Close");
        }
    }
}
