/*
 * Shows a progress dialog that runs the database compact and repair on a background worker as soon
 * as the form appears. The form refuses to close while the worker runs. On success it switches to
 * a completed state and closes with OK. On error it reports the fault and closes with the default
 * result.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Common.DataSecurity;
using ValraLin.Forms;

namespace RalveLia.Common.Database
{
    public class frmCompact : EditForm
    {
        #region Fields

        /// <summary>
        /// Stays at default(DialogResult), which is None, unless the work completes without error;
        /// it is copied to DialogResult when the form closes.
        /// </summary>
        private DialogResult closeResult;
        private System.ComponentModel.IContainer components;
        private BackgroundWorker compactWorker;

		#endregion Fields

		#region Construction

        public frmCompact()
        {
			this.InitializeComponent();
			this.SetHeader("Database");
		}

		#endregion Construction

		#region Methods

		protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);

            // The busy check stops a second run from starting if the form is shown again while
            // work is still going.
            if (!this.compactWorker.IsBusy)
            {
                this.compactWorker.RunWorkerAsync();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Cancelling the close keeps the dialog up until Controller.DbCompactRepair has
            // returned and the completion handler has run.
            if (this.compactWorker.IsBusy)
            {
                e.Cancel = true;
            }
            else
            {
                this.DialogResult = this.closeResult;
            }
        }

        private void compactWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Compacting & Repairing";
            Controller.DbCompactRepair();
        }

        private void compactWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the completion display below is skipped and closeResult keeps its
            // default.
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }

            this.closeResult = DialogResult.OK;
            this.SetAcceptButton(false);
            this.ProgressComplete("Compact & Repair Complete", "Close");
        }

#endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.compactWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 357);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // compactWorker
            // 
            this.compactWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.compactWorker_DoWork);
            this.compactWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.compactWorker_RunWorkerCompleted);
            // 
            // frmCompact
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(368, 405);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Progress;
            this.Name = "frmCompact";
            this.SaveText = "";
            this.Text = "Database Compact & Repair";
            this.Theme = ValraLin.Data.Enums.Theme.Database;
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
