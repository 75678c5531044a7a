/*
 * Shows one LiTransactionPanel per application passed in, stacked in a scrolling panel. Once the
 * form is shown, it gets a token on a background worker and hands it to each panel's Send in turn.
 * Every close request is cancelled until the worker's completion handler has run, whether it
 * stored a token or reported an error. After that, closing asks for confirmation if any panel
 * still reports UndonePending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RalveLia.Common.Images;
using RalveLia.Data.DataModels.Sheep;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using ValraLin;
using ValraLin.Forms;
using Logos = RalveLia.Common.Images.Logos;

namespace RalveLia.Sheep.LivestockInformation
{
    public partial class frmSendMovement : EditForm
    {
        /// <summary>
        /// Stays false until authenticateWorker_RunWorkerCompleted runs; while false, OnFormClosing
        /// cancels every close.
        /// </summary>
        bool allowClose;
        string token;

        public frmSendMovement(List<LiApplication> applicationsToSend)
        {
            this.InitializeComponent();
            this.SetHeader("Send Movement");
            this.allowClose = false;

            this.picLogo.Image = Logos.Normal.LivestockInformation89x24;

            foreach (var application in applicationsToSend)
            {
                var pnlTransaction = new LiTransactionPanel(application);
                this.pnlTransactions.ClientArea.Controls.Add(pnlTransaction);
                pnlTransaction.Dock = System.Windows.Forms.DockStyle.Top;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // RunWorkerAsync throws if the worker is already running, so a repeated OnShown does
            // not start a second run.
            if (!this.authenticateWorker.IsBusy)
                this.authenticateWorker.RunWorkerAsync(this.Handle);
        }

        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!this.allowClose)
            {
                e.Cancel = true;
                return;
            }

            // Counts the panels still flagged UndonePending; if there are none, the close goes
            // ahead without a prompt.
            var undoneCount = this.pnlTransactions.ClientArea.Controls.OfType<LiTransactionPanel>().Count(item => item.UndonePending);
            if (undoneCount > 0)
                if (PhsMessageDialog.Show("Send Movements", @"Some movement applications still require attention<br/><br/>We recommend you click No and address the issues<br/><br/>Would you still like to close this screen?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    e.Cancel = true;
        }

        private void authenticateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Waits on the task's result on the worker thread, so the UI thread is not blocked.
            // The exception thrown on failure reaches the completed handler as e.Error.
            var task = LiAuthentication.GetToken((IntPtr) e.Argument);
            if (!task.Result.Success)
                throw new Exception(task.Result.ErrorMessage);

            e.Result = task.Result.Token;
        }

        private void authenticateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    this.NotifyError(e.Error);
                    return;
                }

                this.token = (string)e.Result;
                var pnlTransactions = this.pnlTransactions.ClientArea.Controls.OfType<LiTransactionPanel>();
                foreach (var pnlTransaction in pnlTransactions)
                {
                    this.pnlTransactions.ClientArea.ScrollControlIntoView(pnlTransaction);
                    pnlTransaction.Send(this.token);
                }
                this.CancelText = @"Close";
            }
            finally
            {
                // Runs even after an error or a Send that throws, so the user can always close the
                // form once authentication has finished.
                this.allowClose = true;
            }
        }
    }
}
