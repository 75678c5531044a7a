/*
 * Confirms and deletes a batch of cattle events. The constructors build the list and a singular or
 * plural label for the header and the [QTY] text. Yes starts a background worker that undoes each
 * event, resyncs the affected animals and commits on one connection. Closing is blocked while the
 * worker runs, and the dialog returns OK only after a run without error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;
using RalveLia.Data.Db;
using ValraLin;
using ValraLin.Data;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.EventItems
{
    public partial class frmDeleteEvent : ValraLin.Forms.EditForm
    {
        private readonly List<Event> deleteList;
        private readonly string eventType;
        private DialogResult closeResult;

        public frmDeleteEvent(IEnumerable<Event> toDelete)
        {
            InitializeComponent();

            deleteList = toDelete.ToList();

            // If every event shares the first one's type, the label is that type's name, plural
            // for more than one event; mixed types fall back to "Event" or "Events". An empty list
            // passes All but then throws at First().
            eventType = deleteList.All(item => item.EventType == deleteList.First().EventType)
                ? (deleteList.Count == 1
                    ? EventType.ToString(deleteList.First().EventType)
                    : EventType.ToPlural(deleteList.First().EventType))
                : (deleteList.Count == 1 ? "Event" : "Events");

            SetHeader(@"Delete " + eventType);

            // For example, three events of one type turn [QTY] into "3 " followed by that type's
            // plural name.
            lblConfirmation.Replace(@"[QTY]", $@"{deleteList.Count} {eventType}");

            closeResult = DialogResult.Cancel;
        }

        public frmDeleteEvent(IEnumerable<IMovement> toDelete, bool movements)
        {
            InitializeComponent();
            
            // Each item must be an Event or Cast throws, and the label is taken from the first
            // item's type alone.
            deleteList = toDelete.Cast<Event>().ToList();

            eventType = deleteList.Count == 1
                ? EventType.ToString(deleteList.First().EventType)
                : EventType.ToPlural(deleteList.First().EventType);

            SetHeader(@"Delete " + eventType);

            lblConfirmation.Replace(@"[QTY]", $@"{deleteList.Count} {eventType}");

            closeResult = DialogResult.Cancel;
        }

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
            // Guards against a second start, since RunWorkerAsync throws while the worker is busy.
            if (!taskWorker.IsBusy)
            {
                taskWorker.RunWorkerAsync();
            }
        }

        private void taskWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Status = @"Deleting " + eventType;

            SaveText = string.Empty;
            CancelText = string.Empty;
            ProgressStart(deleteList.Count);

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                var syncList = new HashSet<int>();
                var syncItems = new List<Event>();
                foreach (var item in deleteList)
                {
                    EventFactory.UndoEvent(item);

                    // ReSync runs once per AnimalId, after all events in the batch are
                    // undone.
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

                // Commit is reached only after every undo and resync succeeds; an exception skips
                // it and surfaces as e.Error in the completion handler.
                conn.Commit();
            }
        }

        private void taskWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On error closeResult stays Cancel, so closing the dialog reports no deletion.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            closeResult = DialogResult.OK;

            SetAcceptButton(false);
            ProgressComplete($"Successfully Deleted {deleteList.Count} {eventType}", @"Close");
        }
    }
}
