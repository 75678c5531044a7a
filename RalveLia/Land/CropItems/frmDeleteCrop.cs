/*
 * Deletes a batch of crops on a background worker from a Yes/No confirmation dialog. The
 * constructor copies the crops and puts their count into the confirmation text, and Yes starts the
 * worker. For each crop, the worker undoes that crop's operations and then deletes the crop, all
 * on one connection that is committed once at the end. On completion the dialog switches to a
 * finished state. Closing is refused while the worker runs, and the dialog result stays Cancel
 * unless the deletion finished without error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Data.Land;

namespace RalveLia.Land.CropItems
{
	public partial class frmDeleteCrop : EditForm
	{        
        /// <summary>
        /// A copy of the caller's sequence, so later changes to that sequence do not change what
        /// gets deleted.
        /// </summary>
        private readonly List<Crop> deleteList;
        private readonly string eventType;
        private DialogResult closeResult;

        public frmDeleteCrop(IEnumerable<Crop> toDelete)
        {
            InitializeComponent();
            this.deleteList = toDelete.ToList();
            // Singular or plural noun reused in the header, confirmation, status and completion
            // texts; for example, three crops give "3 Crops".
            this.eventType = this.deleteList.Count == 1 ? "Crop" : "Crops";
            base.SetHeader("Delete " + this.eventType);
            this.lblConfirmation.Replace("[QTY]", string.Format("{0} {1}", this.deleteList.Count, this.eventType));
            // Stays Cancel until a deletion succeeds, so closing through No or the window gives
            // Cancel.
            this.closeResult = DialogResult.Cancel;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Cancelling the close keeps the form open until the worker finishes, so the
            // connection is never disposed mid-delete.
            if (this.taskWorker.IsBusy)
            {
                e.Cancel = true;
            }
            else
            {
                this.DialogResult = this.closeResult;
            }
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so repeated Yes clicks are
            // ignored while a delete is in progress.
            if (!this.taskWorker.IsBusy)
            {
                this.taskWorker.RunWorkerAsync();
            }
        }

        private void taskWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Deleting " + this.eventType;
            this.SaveText = string.Empty;
            this.CancelText = string.Empty;
            base.ProgressStart(this.deleteList.Count);
            using (PhsConnection connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                // Commit is reached only after every crop has been handled; an exception stops the
                // loop before it and reaches RunWorkerCompleted as e.Error.
                foreach (var crop in this.deleteList.ToList())
                {
                    // The crop's loaded operations are undone before the crop itself is deleted.
                    foreach (var op in RalveLia.Data.Land.OperationFactory.LoadCrop(crop.CropId).ToList())
                    {
                        RalveLia.Data.Land.OperationFactory.UndoEvent(op);
                    }
                    crop.DeleteAndUpdate();
                    base.ProgressOne();
                }
                connection.Commit();
            }
        }

        private void taskWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error closeResult is left as Cancel, so a failed delete never reports OK.
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
            }
            else
            {
                this.closeResult = DialogResult.OK;
                this.SetAcceptButton(false);
                base.ProgressComplete(string.Format("Successfully Deleted {0} {1}", this.deleteList.Count, this.eventType), "Close");
            }
        }

    }
}
