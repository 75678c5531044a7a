/*
 * Checks each birth against the Beef Efficiency Scheme rules and submits the valid ones, on a
 * background worker, then counts each outcome as a success or a failure. OnShown starts the
 * worker. DoWork runs off the UI thread, posting progress text through SetMessage and passing each
 * result to ProgressChanged, which runs on the UI thread and updates the lists and counter labels.
 * RunWorkerCompleted chooses a summary message. The form cannot be closed while the worker runs,
 * and clicking the failed count then lists the failures.
 */
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using RalveLia.Data.Cattle;
using RalveLia.Data.WebServices.ScotEid.Bes;
using System.Drawing;
using Infragistics.Win.FormattedLinkLabel;

namespace RalveLia.Cattle.ScotEid.Bes
{
    public partial class frmSendCalving : EditForm
    {
        /// <summary>
        /// The list passed in is kept as is, not copied; DoWork iterates it, so it must not change
        /// while sending.
        /// </summary>
        private readonly List<Birth> births;
        /// <summary>
        /// Results that were valid and submitted; only ProgressChanged writes to it, on the UI
        /// thread.
        /// </summary>
        private readonly List<BesValdiationResult> success;
        /// <summary>
        /// Results that failed validation or submission; frmSendFailures is given this same list.
        /// </summary>
        private readonly List<BesValdiationResult> failure;

        public frmSendCalving(List<Birth> births)
            : base()
        {
            InitializeComponent();
            this.births = births;
            this.SetHeader("Scottish Beef Efficiency Scheme");

            this.success = new List<BesValdiationResult>();
            this.failure = new List<BesValdiationResult>();
        }

        /// <summary>
        /// BeginInvoke lets the worker thread call this; it queues the update and returns without
        /// waiting, so messages appear in call order.
        /// </summary>
        private void SetMessage(string message)
        {
            MethodInvoker invoker = new MethodInvoker(
                delegate
                {
                    this.lblMessage.Value = message;
                    this.Refresh();
                });
            BeginInvoke(invoker);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // RunWorkerAsync throws if the worker is already running, so a repeated Shown event
            // must not start it again.
            if (!sendWorker.IsBusy)
            {
                sendWorker.RunWorkerAsync();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if (sendWorker.IsBusy)
            {
                // The worker has no cancellation, so closing is refused until every birth has been
                // processed.
                e.Cancel = true;
            }
        }

        #region BackgroundWork

        private void sendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // One-based position for the progress text; with 3 births it shows 1/3, 2/3, then 3/3.
            int i = 1;

            foreach (var birth in births)
            {
                SetMessage(string.Format("<span style=\"font-family:Arial; font-size:10pt;\">Sending {0}<br/><br/>{1}/{2}</span>", birth.Eartag, i, births.Count));

                BesValdiationResult result = BesValdiation.ValdiationCalving(birth);

                // An invalid result skips submission and is reported with only what validation set
                // on it.
                if (result.IsValid)
                {
                    BesCalvingMessenger messager = BesCalvingMessenger.SubmitCalving(birth);

                    result.Submitted = messager.Success;
                    result.Message = ScotEidError.TranslateMessage(messager.Error);
                }

                i++;

                // The percentage is unused; the result travels as UserState to ProgressChanged.
                sendWorker.ReportProgress(0, result);
            }
        }

        private void sendWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            BesValdiationResult result = (BesValdiationResult)e.UserState;

            // Only results that are both valid and submitted count as successes; everything else,
            // including rejected submissions, counts as a failure.
            if (result.IsValid && result.Submitted)
            {
                this.success.Add(result);
                this.lblSuccess.Text = success.Count.ToString();

                this.lblSuccess.Appearance.ForeColor = Color.Black;
                this.lblSuccessHeader.Appearance.ForeColor = Color.Black;

                this.lblSuccess.Appearance.BackColor = Color.FromArgb(215, 255, 215);
                this.lblSuccessHeader.Appearance.BackColor = Color.FromArgb(215, 255, 215);
            }
            else
            {
                this.failure.Add(result);
                this.lblFailed.Text = failure.Count.ToString();

                this.lblFailed.Appearance.ForeColor = Color.Black;
                this.lblFailedHeader.Appearance.ForeColor = Color.Black;

                this.lblFailed.Appearance.BackColor = Color.FromArgb(255, 215, 215);
                this.lblFailedHeader.Appearance.BackColor = Color.FromArgb(255, 215, 215);
            }
        }

        private void sendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception stops the loop, so births after the failing one appear in neither
            // count.
            if (e.Error != null)
            {
                this.lblMessage.Appearance.BackColor = Color.FromArgb(255, 121, 121);
                SetMessage("<span style=\"font-family:Arial; font-size:10pt;\">Something has gone wrong with your submission<br/><br/>&quot;" + WebUtility.HtmlEncode(e.Error.Message) + "&quot;</span>");
            }
            else if (!success.Any())
            {
                this.lblMessage.Appearance.BackColor = Color.FromArgb(255, 215, 215);
                SetMessage(string.Format("<span style=\"font-family:Arial; font-size:10pt;\">All {0} submissions have failed<br/><span style=\"color:Gray; font-weight:normal; font-size:8pt;\">Click the red failure box to see why</span></span>", failure.Count));
            }
            else if (!failure.Any())
            {
                this.lblMessage.Appearance.BackColor = Color.FromArgb(215, 255, 215);
                SetMessage(string.Format("<span style=\"font-family:Arial; font-size:10pt;\">Successfully submitted {0} calvings</span>", success.Count));
            }
            else
            {
                this.lblMessage.Appearance.BackColor = Color.FromArgb(255, 255, 215);
                SetMessage(string.Format("<span style=\"font-family:Arial; font-size:10pt;\">Only {0}/{1} submissions have succeeded<br/><span style=\"color:Gray; font-weight:normal; font-size:8pt;\">Click the red failure box to see why</span></span>", success.Count, (success.Count + failure.Count)));
            }

            // The designer leaves this text empty; it is set only once the work has finished.
            this.CancelText = "Close";
        }

        #endregion

        private void lblFailed_Click(object sender, EventArgs e)
        {
            // The failure list is still being filled while the worker runs, so clicks are ignored
            // until it completes.
            if (sendWorker.IsBusy)
            {
                return;
            }

            using (frmSendFailures frmSendFailures = new frmSendFailures(failure))
            {
                frmSendFailures.ShowDialog();
            }
        }

    }
}
