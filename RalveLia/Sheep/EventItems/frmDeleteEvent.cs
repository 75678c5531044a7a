/*
 * A confirmation dialog deletes a set of events on a background worker. The constructor builds the
 * header and message from the events' type. Yes starts taskWorker, which undoes each group or
 * ungrouped event on one connection and then commits. On success, RunWorkerCompleted sets
 * closeResult to OK, and OnFormClosing hands it on as the DialogResult. The static Delete methods
 * show the dialog and, on OK, remove the deleted items from the caller's lists.
 */
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Interfaces;
using ValraLin;
using ValraLin.Data;

namespace RalveLia.Sheep.EventItems {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;
  using Enums = RalveLia.Data.Sheep.Enums;

  public partial class frmDeleteEvent : ValraLin.Forms.EditForm {
    private readonly List<Event> deleteList;
    private readonly string eventType;

    /// <summary>
    /// Stays Cancel unless the worker finishes without error, so closing early or after a failure
    /// reports Cancel.
    /// </summary>
    private DialogResult closeResult;

    public frmDeleteEvent(IEnumerable<Event> toDelete) : base() {
      InitializeComponent();

      // Needs at least one event: with an empty sequence, All is true and First() throws.
      this.deleteList = toDelete.ToList();

      // If every event shares a type, the label names that type, singular or plural; a mixed set
      // falls back to "Event" or "Events".
      if (deleteList.All(item => item.EventType == deleteList.First().EventType)) {
        this.eventType = deleteList.Count == 1 ? Enums.EventType.ToString(deleteList.First().EventType) : Enums.EventType.ToPlural(deleteList.First().EventType);
      }
      else {
        this.eventType = deleteList.Count == 1 ? "Event" : "Events";
      }

      this.SetHeader("Delete " + this.eventType);
      // Fills the "[QTY]" placeholder in the resource text, e.g. three same-type events give "3 "
      // plus the plural type name.
      this.lblConfirmation.Replace("[QTY]", string.Format("{0} {1}", this.deleteList.Count, this.eventType));

      this.closeResult = DialogResult.Cancel;
    }

    public frmDeleteEvent(IEnumerable<IMovement> toDelete, bool movements) : base() {
      InitializeComponent();

      // Every IMovement must be an Event or Cast throws; no mixed-type check is made, so the label
      // uses the first item's type.
      this.deleteList = toDelete.Cast<Event>().ToList();

      this.eventType = deleteList.Count == 1 ? Enums.EventType.ToString(deleteList.First().EventType) : Enums.EventType.ToPlural(deleteList.First().EventType);

      this.SetHeader("Delete " + this.eventType);
      this.lblConfirmation.Replace("[QTY]", string.Format("{0} {1}", this.deleteList.Count, this.eventType));

      this.closeResult = DialogResult.Cancel;
    }

    public List<string> GroupIdList { get; set; }

    protected override void OnFormClosing(FormClosingEventArgs e) {
      base.OnFormClosing(e);

      // Blocks closing while undos run, so the dialog cannot report a result mid-delete.
      if (this.taskWorker.IsBusy) {
        e.Cancel = true;
        return;
      }

      this.DialogResult = this.closeResult;
    }

    protected override void OnSaveClick(EventArgs e) {
      // RunWorkerAsync throws if the worker is already busy, so a second Yes click is ignored.
      if (!this.taskWorker.IsBusy) {
        this.taskWorker.RunWorkerAsync();
      }
    }

    private void taskWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
      this.Status = string.Format("Deleting {0} 1/{1}", this.eventType, this.deleteList.Count);
      this.SaveText = string.Empty;
      this.CancelText = string.Empty;

      // Deletion is undone per group, so events sharing a GroupId are undone once and the counter
      // counts groups. For example, 5 events in 2 groups show 1/5, then 1/2 and 2/2. An event with
      // no group is undone by itself.
      var undoList = this.deleteList.GroupBy(item => item.GroupId.Empty() ? "#" + item.EventId : item.GroupId).Select(group => group.First()).ToList();
      // Used by the static Delete after closing to drop every list item in an undone group, not
      // just the selected ones.
      this.GroupIdList = undoList.Select(item => item.GroupId).Where(id => !id.Empty()).ToList();

      // If an undo throws, Commit is not reached and the exception arrives in RunWorkerCompleted
      // as e.Error.
      using (var con = RalveLia.Data.Db.Farm.Connection.DbConnection) {
        con.Open(true);

        var i = 0;
        foreach (var undo in undoList) {
          this.Status = string.Format("Deleting {0} {1}/{2}", this.eventType, ++i, undoList.Count);

          EventFactory.UndoEvent(undo.GroupId, undo.EventId);
        }

        con.Commit();
      }
    }

    private void taskWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
      if (e.Error != null) {
        this.NotifyError(e.Error);
        return;
      }

      this.closeResult = DialogResult.OK;
      this.SetAcceptButton(false);

      this.ProgressComplete(string.Format("Successfully Deleted {0} {1}", this.deleteList.Count, eventType), "Close");
    }

    #region Static Methods

    /// <summary>
    /// Returns true only on OK. The inner ToList snapshots the matches before any Remove, so the
    /// list is not changed while it is being enumerated.
    /// </summary>
    public static bool Delete<T>(IEnumerable<T> toDelete, params ValraLin.Data.EntityList.BatchableList<T>[] sources) where T : Event {
      using (var del = new frmDeleteEvent(toDelete)) {
        if (del.ShowDialog() == DialogResult.OK) {
          foreach (var list in sources.Where(item => item != null)) {
            foreach (var item in list.Where(item => del.GroupIdList.Contains(item.GroupId) || del.deleteList.Any(done => done.EventId == item.EventId)).ToList()) {
              list.Remove(item);
            }
          }

          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Matches the generic overload but takes IMovement lists and uses the movement constructor.
    /// </summary>
    public static bool Delete(IEnumerable<IMovement> toDelete, params ValraLin.Data.EntityList.BatchableList<IMovement>[] sources) {
      using (var del = new frmDeleteEvent(toDelete, true)) {
        if (del.ShowDialog() == DialogResult.OK) {
          foreach (
            var list in sources.Where(item => item != null)) {
            foreach (var item in list.Where(item => del.GroupIdList.Contains(item.GroupId) || del.deleteList.Any(done => done.EventId == item.EventId)).ToList()) {
              list.Remove(item);
            }
          }

          return true;
        }
      }
      return false;
    }

    #endregion
  }
}
