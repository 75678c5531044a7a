/*
 * Asks the user to confirm deleting a set of disposals and then deletes them on a BackgroundWorker
 * when Save (labelled Yes) is clicked. All the work runs on one connection that is committed after
 * the whole list has been processed. closeResult carries the outcome to OnFormClosing, which
 * refuses to close while the worker runs. RunWorkerCompleted switches the result to OK only when
 * no error occurred.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Stock;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using Db = RalveLia.Data.Db;

namespace RalveLia.Stock.DisposalItems
{
    /// <summary>
    /// Deletes disposals on a background worker, reversing each disposal's usage entry before
    /// deleting it, and reports progress.
    /// </summary>
    public class frmDeleteDisposal : EditForm
    {
        /// <summary>
        /// Fixed when the form is built, so the count in the label, the progress range and the
        /// success message all use the same number.
        /// </summary>
        private readonly List<Disposal> deleteList;
        private readonly string eventType;
        private DialogResult closeResult;

        private IContainer components;
        private UltraPanel pnlConfirm;
        private UltraFormattedLinkLabel lblConfirmation;
        private DialogSectionHeader dialogSectionHeader3;
        private BackgroundWorker taskWorker;

        public frmDeleteDisposal(IEnumerable<Disposal> toDelete)
        {
            InitializeComponent();
            deleteList = toDelete.ToList();

            // One item gives "Disposal"; any other count, including zero, gives "Disposals".
            eventType = deleteList.Count == 1 ? "Disposal" : "Disposals";
            SetHeader("Delete " + eventType);

            // The [QTY] placeholder becomes the count and word, e.g. "3 Disposals".
            lblConfirmation.Replace("[QTY]", $"{deleteList.Count} {eventType}");
            // Stays Cancel unless the worker finishes without error, so closing before then
            // returns Cancel.
            closeResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Closing is refused while deletion is still running.
            if (taskWorker.IsBusy)
            {
                e.Cancel = true;
                return;
            }
            // Applied on every permitted close, so the caller sees OK only after a successful run.
            DialogResult = closeResult;
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Repeated clicks are ignored while the worker is busy.
            if (taskWorker.IsBusy)
                return;
            taskWorker.RunWorkerAsync();
        }

        private void taskWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Deleting " + eventType;
            SaveText = String.Empty;
            CancelText = String.Empty;
            // Example: three disposals give ProgressStart(3) followed by three ProgressOne calls.
            ProgressStart(deleteList.Count);

            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                foreach (var disposal in deleteList)
                {
                    //  Update the product usage and disposal transactions.
                    ProductUsageFactory.UndoProductUsage(disposal.DisposalId, ProductUsageOperation.Dispose, true);

                    //  Delete the disposal and update the database.
                    disposal.DeleteAndUpdate();

                    ProgressOne();
                }

                // Reached only when every disposal has been processed; an exception skips it,
                // leaves the connection uncommitted, and arrives in RunWorkerCompleted as e.Error.
                connection.Commit();
            }
        }

        private void taskWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the result stays Cancel and the dialog stays open.
            if (e.Error != null)
            {
                // Returning here keeps the form open with Cancel as its pending result.
                NotifyError(e.Error);
                return;
            }
            closeResult = DialogResult.OK;
            // Once deletion succeeds, Save no longer acts as the accept button, and
            // ProgressComplete relabels the remaining button as Close.
            SetAcceptButton(false);
            ProgressComplete($"Successfully Deleted {deleteList.Count} {eventType}", "Close");
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var resources = new ComponentResourceManager(typeof(frmDeleteDisposal));
            this.pnlConfirm = new UltraPanel();
            this.dialogSectionHeader3 = new DialogSectionHeader();
            this.lblConfirmation = new UltraFormattedLinkLabel();
            this.taskWorker = new BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlConfirm.ClientArea.SuspendLayout();
            this.pnlConfirm.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new Point(0, 367);
            this.pnlButtons.Size = new Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlConfirm
            // 
            this.pnlConfirm.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlConfirm.ClientArea.Controls.Add(this.lblConfirmation);
            this.pnlConfirm.Location = new Point(0, 48);
            this.pnlConfirm.Name = "pnlConfirm";
            this.pnlConfirm.Size = new Size(368, 320);
            this.pnlConfirm.TabIndex = 677;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = DockStyle.Top;
            this.dialogSectionHeader3.Location = new Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 650;
            this.dialogSectionHeader3.Title = "Confirmation";
            // 
            // lblConfirmation
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblConfirmation.Appearance = appearance1;
            this.lblConfirmation.Location = new Point(16, 40);
            this.lblConfirmation.Name = "lblConfirmation";
            this.lblConfirmation.Size = new Size(336, 168);
            this.lblConfirmation.StyleSetName = "DialogPanelCustom";
            this.lblConfirmation.TabIndex = 0;
            this.lblConfirmation.TabStop = true;
            this.lblConfirmation.Value = resources.GetString("lblConfirmation.Value");
            // 
            // taskWorker
            // 
            this.taskWorker.DoWork += new DoWorkEventHandler(this.taskWorker_DoWork);
            this.taskWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.taskWorker_RunWorkerCompleted);
            // 
            // frmDeleteDisposal
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelText = "No";
            this.ClientSize = new Size(368, 415);
            this.Controls.Add(this.pnlConfirm);
            this.Motif = BaseDialog.MotifType.Delete;
            this.Name = "frmDeleteEvent";
            this.SaveText = "Yes";
            this.Text = "Delete";
            this.Theme = Theme.Warning;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlConfirm, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlConfirm.ClientArea.ResumeLayout(false);
            this.pnlConfirm.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
