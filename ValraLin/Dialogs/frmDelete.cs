/*
 * Asks the user to confirm deleting a list of data items, then deletes them on a background
 * worker. The constructor picks the singular or plural name and fills it into the confirmation
 * text. The save button, labelled Yes, starts the worker, which deletes each item inside one
 * connection, advances progress and then commits. Closing is refused while the worker runs, and
 * the dialog result becomes OK only after a run that ends without an error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ValraLin.Data;
using ValraLin.Forms;
using System.Windows.Forms;
using ValraLin.Data.Enums;

namespace ValraLin.Dialogs
{
    public partial class frmDelete : EditForm
    {
        private readonly Func<CyvirenConnection> connectionMethod;

        private readonly List<DataItem> deleteList;

        private readonly string itemName;

        private DialogResult closeResult;

        public frmDelete(Func<CyvirenConnection> connection, IEnumerable<DataItem> toDelete, string dataItemName) : this(connection, toDelete, dataItemName, $"{dataItemName}s") { }

        public frmDelete(Func<CyvirenConnection> connection, IEnumerable<DataItem> toDelete, string dataItemName, string dataItemNamePlural)
        {
            InitializeComponent();

            this.connectionMethod = connection;
            this.deleteList = toDelete.ToList();
            // A count of exactly 1 takes the singular name; zero or several take the plural, e.g.
            // three items named "Item" through the short constructor give "Items".
            this.itemName = deleteList.Count == 1 ? dataItemName : dataItemNamePlural;
            this.SetHeader("Delete " + this.itemName);
            this.lblConfirmation.Replace("[QTY]", $"{this.deleteList.Count} {this.itemName}");

            // Starts as Cancel, so closing before a successful run reports Cancel.
            this.closeResult = DialogResult.Cancel;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if (this.taskWorker.IsBusy)
            {
                // Keeps the form open until the deletes finish.
                e.Cancel = true;
            }
            else
            {
                this.DialogResult = this.closeResult;
            }
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Ignores repeat clicks while a run is in progress.
            if (!this.taskWorker.IsBusy)
            {
                this.taskWorker.RunWorkerAsync();
            }
        }

        private void taskWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Deleting " + this.itemName;
            this.SaveText = string.Empty;
            this.CancelText = string.Empty;
            this.ProgressStart(this.deleteList.Count);
            using (var globalConnection = this.connectionMethod())
            {
                globalConnection.Open(true);

                foreach (var dataItem in deleteList)
                {
                    dataItem.DeleteAndUpdate();
                    this.ProgressOne();
                }

                // Reached only when every item's delete succeeded; an exception skips the commit
                // and arrives as e.Error.
                globalConnection.Commit();
            }
        }

        private void taskWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                // Returning early leaves closeResult at Cancel.
                return;
            }

            this.closeResult = DialogResult.OK;
            this.SetAcceptButton(false);
            this.ProgressComplete($"Successfully Deleted {this.deleteList.Count} {this.itemName}", "Close");
        }
    }
}
