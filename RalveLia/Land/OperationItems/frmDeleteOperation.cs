/*
 * Shows a confirmation and then deletes a set of operations on a background worker. The
 * constructor builds one label from the operations, used in the header, the confirmation text and
 * the progress messages. Save starts the worker, which undoes each operation on one opened
 * connection and then commits. Completion sets the close result to OK, and closing is blocked
 * while the worker runs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Land;
using ValraLin.Data;
using ValraLin.Forms;
using static ValraLin.Extensions;
using Db = RalveLia.Data.Db;

namespace RalveLia.Land.OperationItems
{
    public partial class frmDeleteOperation : EditForm
    {
        private readonly List<Operation> deleteList;
        private readonly string eventType;
        private DialogResult closeResult;

        public frmDeleteOperation(IEnumerable<Operation> toDelete)
        {
            InitializeComponent();

            deleteList = toDelete.ToList();

            // The type's own name is used only when every operation shares one type, singular for
            // one and plural otherwise, for example three of the same type gives the plural; mixed
            // types fall back to "Operation(s)".
            if (deleteList.All(item => item.OperationType == deleteList.First().OperationType))
                eventType = deleteList.Count == 1 ? RalveLia.Data.Land.Enums.OperationType.ToString(deleteList.First().OperationType) : RalveLia.Data.Land.Enums.OperationType.ToPlural(deleteList.First().OperationType);
            else
                eventType = deleteList.Count == 1 ? "Operation" : "Operations";

            SetHeader("Delete " + eventType);

            lblConfirmation.Replace("[QTY]", $"{deleteList.Count} {eventType}");

            // Stays Cancel unless the worker completes without error, so closing early reports
            // Cancel.
            closeResult = DialogResult.Cancel;
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Keeps the form open until the worker finishes.
            if (taskWorker.IsBusy)
            {
                e.Cancel = true;
                return;
            }

            DialogResult = closeResult;
        }
        protected override void OnSaveClick(System.EventArgs e)
        {
            if (!taskWorker.IsBusy)
                taskWorker.RunWorkerAsync();
        }
        #region Events
        private void taskWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Status = "Deleting " + eventType;
            SaveText = string.Empty;
            CancelText = string.Empty;

            ProgressStart(deleteList.Count);

            using (var cn = Db.Farm.Connection.DbConnection)
            {
                cn.Open(true);

                foreach (var item in deleteList)
                {
                    OperationFactory.UndoEvent(item);
                    ProgressOne();
                }
                // Reached only after every item is undone; an exception from any item skips it and
                // arrives as e.Error in RunWorkerCompleted.
                cn.Commit();
            }
        }
        private void taskWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            // Read by OnFormClosing, so the dialog reports OK only after a successful delete.
            closeResult = DialogResult.OK;
            SetAcceptButton(false);
            ProgressComplete($"Successfully Deleted {deleteList.Count} {eventType}", "Close");
        }
        #endregion
    }
}
