/*
 * Confirms and runs a bulk delete of individual tag records on a background worker. The
 * constructor fits the wording to the list count, and the save click starts taskWorker. DoWork
 * deletes each tag over one database connection and recounts each affected group once, and
 * RunWorkerCompleted stores the outcome in closeResult. OnFormClosing refuses to close while the
 * worker runs, and otherwise hands closeResult back as the dialog result.
 */
using Farm = RalveLia.Data.Db.Farm;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin;
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.IndividualTagItems
{
    public partial class frmDeleteIndividualTag : ValraLin.Forms.EditForm
    {
        private readonly List<IndividualTag> deleteList;
        private readonly string eventTypeName;
        private readonly int eventType;
        /// <summary>
        /// Starts as Cancel and becomes OK only after the worker finishes without error;
        /// OnFormClosing copies it to DialogResult.
        /// </summary>
        private DialogResult closeResult;

        public frmDeleteIndividualTag(IEnumerable<IndividualTag> toDelete, int eventTypeId)
            : this(toDelete, eventTypeId, Data.Sheep.Enums.EventType.ToString(eventTypeId), Data.Sheep.Enums.EventType.ToPlural(eventTypeId))
        {
        }

        public frmDeleteIndividualTag(IEnumerable<IndividualTag> toDelete, int eventTypeId, string eventName, string eventNamePlural)
        {
            this.InitializeComponent();
            this.deleteList = toDelete.ToList();
            this.eventType = eventTypeId;
            // Exactly one item picks the singular name, while zero or several pick the plural, so
            // a count of 3 shows 3 followed by the plural name.
            this.eventTypeName = this.deleteList.Count == 1 ? eventName : eventNamePlural;
            this.SetHeader($"Delete {this.eventTypeName}");
            this.lblConfirmation.Replace("[QTY]", $"{this.deleteList.Count} {this.eventTypeName}");
            this.closeResult = DialogResult.Cancel;
        }

        #region Overrides

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (this.taskWorker.IsBusy)
            {
                // Closing mid-run is refused, so the dialog cannot return while rows are still
                // being deleted.
                e.Cancel = true;
                return;
            }
            this.DialogResult = this.closeResult;
        }

        /// <summary>
        ///     The on save click.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            if (!this.taskWorker.IsBusy)
            {
                this.taskWorker.RunWorkerAsync();
            }
        }
        #endregion Overrides

        #region Events

        private void taskWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = $"Deleting {this.eventTypeName}";
            this.SaveText = string.Empty;
            this.CancelText = string.Empty;

            // A set, so tags that share a group cause one recount: tags in groups A, A and B give
            // two recounts.
            var groupsToRecount = new HashSet<string>();

            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                this.ProgressStart(this.deleteList.Count);
                foreach (var individualTag in this.deleteList)
                {
                    individualTag.DeleteAndUpdate();
                    Data.Sheep.AnimalFactory.DeleteOrResync(individualTag.VisualTag);
                    groupsToRecount.Add(individualTag.GroupId);
                    this.ProgressOne();
                }
                this.ProgressEnd();
                this.Status = "Finalising";
                foreach (var gid in groupsToRecount)
                {
                    // Only event types 19, 20 and 21 are recounted, each through its own factory;
                    // any other type skips this step, and a group whose LoadGroup returns null is
                    // skipped.
                    switch (this.eventType)
                    {
                        case 19:
                            WeightEventFactory.LoadGroup(gid)?.Recount(true);
                            break;

                        case 20:
                            ScanEventFactory.LoadGroup(gid)?.Recount(true);
                            break;

                        case 21:
                            BcsEventFactory.LoadGroup(gid)?.Recount(true);
                            break;

                    }
                }
                // Reached only when every delete and recount succeeded; an exception leaves before
                // this line and arrives in e.Error.
                connection.Commit();
            }
        }

        private void taskWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // On failure closeResult stays Cancel, so the caller sees the dialog as not
                // accepted.
                this.NotifyError(e.Error);
                return;
            }
            this.closeResult = DialogResult.OK;
            this.SetAcceptButton(false);
            this.ProgressComplete($"Successfully Deleted {this.deleteList.Count} {this.eventTypeName}", "Close");
        }
        #endregion Events
    }
}
