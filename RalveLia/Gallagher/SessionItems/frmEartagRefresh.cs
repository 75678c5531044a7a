/*
 * Once the dialog is shown, a background worker recomputes the eartag of each given HR5 row and
 * saves the changes with a single commit. OnShown starts the worker. DoWork updates the rows over
 * one open connection. RunWorkerCompleted then reports an error, closes with OK when autoExit is
 * set, or shows a completion message. OnFormClosing keeps the form open while the worker runs.
 */
#region Using Directives

using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Gallagher.Hr5;

using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Forms;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;

#endregion Using Directives

namespace RalveLia.Gallagher.SessionItems
{
    public class frmEartagRefresh : EditForm
    {
        #region Fields

        /// <summary>
        /// These are the caller's own row objects, edited in place on the worker thread, so the
        /// caller sees the new Eartag values afterwards.
        /// </summary>
        private readonly List<Hr5Row> rows;

        /// <summary>
        /// When true, a successful refresh closes the dialog with DialogResult.OK instead of
        /// waiting for the user to press Close.
        /// </summary>
        private readonly bool autoExit;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The list is stored without a null check, so a null list fails only when DoWork
        /// enumerates it, and the error then reaches NotifyError.
        /// </summary>
        public frmEartagRefresh(List<Hr5Row> rows, bool autoExit)
        {
            InitializeComponent();
            this.rows = rows;
            this.autoExit = autoExit;
            SetHeader("Refresh Eartags");
        }

        #endregion Constructors

        #region Event Overrides

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // RunWorkerAsync throws if already busy.
            if (!refreshWorker.IsBusy)
            {
                refreshWorker.RunWorkerAsync();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (refreshWorker.IsBusy)
            {
                // Cancel closing while the worker runs, so the form cannot go mid-transaction; by
                // RunWorkerCompleted IsBusy is false.
                e.Cancel = true;
            }
        }

        private void refreshWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The using block disposes the connection even when an update throws partway through
            // the loop.
            using (var c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                foreach (var r in rows)
                {
                    // Shorter IDs are skipped and keep their Eartag.
                    if (r.Eid.Length >= 16)
                    {
                        // As the download does: the tag bucket's official tag for a tag bucket
                        // EID, else the printed tag.
                        r.Eartag = Hr5Eartag.FindEartag(TagParser.ParseTag(r.Eid), null);
                        r.Update();
                    }
                }
                // Commit only after every row is updated; an earlier exception skips it and
                // reaches RunWorkerCompleted as e.Error.
                c.Commit();
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, so form members can be used here.
        /// </summary>
        private void refreshWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // On failure the form stays open and the commit in DoWork was never reached.
                NotifyError(e.Error);
                return;
            }
            if (autoExit)
            {
                // This closes the form; the worker is done, so OnFormClosing allows it.
                DialogResult = DialogResult.OK;
                return;
            }
            // Without autoExit, the user closes the form from this completion state.
            ProgressComplete("Eartags Refreshed", "Close");
        }

        protected override void Dispose(bool disposing)
        {
            //Clean resources
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Event Overrides

        #region Designer

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only DoWork and RunWorkerCompleted are wired in InitializeComponent, and no progress or
        /// cancellation handler is attached.
        /// </summary>
        private BackgroundWorker refreshWorker;

        private void InitializeComponent()
        {
            this.refreshWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 402);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // refreshWorker
            // 
            this.refreshWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.refreshWorker_DoWork);
            this.refreshWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.refreshWorker_RunWorkerCompleted);
            // 
            // frmEartagRefresh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(368, 450);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Contemporary;
            this.Name = "frmEartagRefresh";
            this.SaveText = "";
            this.Text = "Refresh Eartags";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion Designer
    }
}
