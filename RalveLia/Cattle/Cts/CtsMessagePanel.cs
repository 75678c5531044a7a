/*
 * Shows the progress and outcome of one CTS submission held by a messenger object. Send runs the
 * messenger's Send on a background worker, and the messenger's status events update the waiting
 * label on the UI thread. When the worker finishes, the panel raises Complete and reads the
 * messenger's Result, error and counts. It then stacks coloured banners over itself and hides the
 * waiting panel. Clicking a red banner opens a dialog chosen by the same Result, and the print
 * button, shown only for Result 0, prints a receipt chosen by the application type.
 */
using Infragistics.Win;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.EventHandlers;
using ValraLin.Images;
using Size16x16 = ValraLin.Images.Size16x16;
using Size48x48 = ValraLin.Images.Size48x48;
using Logs = ValraLin.Data.Logs;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace RalveLia.Cattle.Cts {

    public partial class CtsMessagePanel : UserControl {

        private readonly Data.WebServices.Cts.CtsMessenger messenger;

        public CtsMessagePanel(Data.WebServices.Cts.CtsMessenger messenger) {
            InitializeComponent();
            hdrTitle.Title = messenger.Title;
            this.messenger = messenger;
            messenger.StatusChanged += Messenger_StatusChanged;
            btnPrint.LoadImages(Size16x16.Normal.Print, Size16x16.Hot.Print);
            picLoading.Image = Size48x48.Animation.Loading;
        }

        public event EventHandler Complete;

        public System.Collections.Generic.List<Data.WebServices.Cts.CtsApplication> Replacements => messenger.Replacements;

        public bool IsOperating => sendWorker?.IsBusy ?? false;

        /// <summary>
        /// Returns at once. Calling it while IsOperating is true makes BackgroundWorker throw
        /// InvalidOperationException.
        /// </summary>
        public void Send() {
            sendWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Status events come from messenger.Send on the worker thread, so the update is posted to
        /// the UI thread with BeginInvoke. Refresh repaints the label immediately rather than at
        /// the next paint.
        /// </summary>
        private void Messenger_StatusChanged(object sender, StringEventArgs e) {
            MethodInvoker invoker = new MethodInvoker(() => {
                lblMessage.Text = e.Value;
                lblMessage.Refresh();
            });
            if (InvokeRequired) {
                BeginInvoke(invoker);
            } else {
                invoker.Invoke();
            }
        }

        protected void OnComplete(EventArgs e) {
            Complete?.Invoke(this, e);
        }

        private void SendWorker_DoWork(object sender, DoWorkEventArgs e) {
            messenger.Send();
        }

        /// <summary>
        /// Runs on the UI thread and raises Complete before any banner is built. An exception from
        /// Send takes precedence over Result: it is logged and stored on the messenger with Result
        /// 3 so that Rejected_Click can show it. The banner uses the authentication-failure text
        /// only when the exception message matches it, ignoring case.
        /// </summary>
        private void SendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            OnComplete(EventArgs.Empty);
            if (e.Error != null) {
                Logs.Error.Add(e.Error);
                messenger.Result = 3;
                messenger.Exception = e.Error;
                if (e.Error?.Message.Equals(Data.WebServices.Cts.CtsReceipt.AuthenticationFailureMessage, StringComparison.OrdinalIgnoreCase) ?? false) {
                    CreateRejected(true, true, Data.WebServices.Cts.CtsReceipt.AuthenticationFailureMessage);
                } else {
                    CreateRejected(true, true, Properties.Resources.CtsFailure);
                }
            } else if (messenger.Result == 2) {
                LogFailure();
                if (Data.WebServices.Cts.CtsCredentialError.IsCredentialError(messenger.ValidationError)) {
                    // The validation text is HTML-encoded because the banner's value is parsed as
                    // formatted markup.
                    CreateRejected(true, true, Properties.Resources.CtsCredentialsError.Replace("[MESSAGE]", WebUtility.HtmlEncode(messenger.ValidationError)));
                } else {
                    CreateRejected(true, true, Properties.Resources.CtsFailure);
                }
            } else if (messenger.Result == 1) {
                CreateRejected(true, true, Properties.Resources.CtsValidation);
            } else if (messenger.Result == 4) {
                CreatePending();
            } else if (messenger.Result == 0) {
                // Example: Succeeded 3 and Failed 0 gives one green banner. Succeeded 0 and Failed
                // 2 gives one red banner. When both are non-zero, a red banner sits on the right
                // half with a green one beside it.
                if (messenger.Failed == 0) {
                    CreateAccepted(true, Properties.Resources.CtsAccepted.Replace("[QTY]", messenger.Succeeded.ToString()));
                } else if (messenger.Succeeded == 0) {
                    CreateRejected(true, true, Properties.Resources.CtsRejected.Replace("[QTY]", messenger.Failed.ToString()));
                } else {
                    // Order matters because docking runs from the back of the z-order. This
                    // right-docked banner is brought to front first, so it is laid out before the
                    // green Fill banner, which takes the space left over. At a width of 696 the
                    // red banner is 348 wide.
                    CreateRejected(false, true, Properties.Resources.CtsRejected.Replace("[QTY]", messenger.Failed.ToString()));
                    CreateAccepted(true, Properties.Resources.CtsAccepted.Replace("[QTY]", messenger.Succeeded.ToString()));
                }
                btnPrint.Visible = true;
            }
            // Hidden for every outcome, including a Result outside 0 to 4, which adds no banner.
            pnlStatus.Visible = false;
        }

        private void CreatePending() {
            var link = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            link.UseAppStyling = false;
            link.UseOsThemes = DefaultableBoolean.False;
            link.Appearance.BackColor = Color.FromArgb(255, 255, 120);
            link.Appearance.TextVAlign = VAlign.Middle;
            link.Value = Properties.Resources.CtsPending;
            link.Dock = DockStyle.Fill;
            Controls.Add(link);
            link.BringToFront();
        }

        /// <summary>
        /// With fill set, the banner takes all space left by the docked header and divider;
        /// otherwise it takes the right half of the current width. BringToFront makes it the last
        /// control docked.
        /// </summary>
        private void CreateAccepted(bool fill, string message) {
            var link = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            link.UseAppStyling = false;
            link.UseOsThemes = DefaultableBoolean.False;
            link.Appearance.BackColor = Color.PaleGreen;
            link.Appearance.TextVAlign = VAlign.Middle;
            link.Value = message;
            if (fill) {
                link.Dock = DockStyle.Fill;
            } else {
                link.Width = Width / 2;
                link.Dock = DockStyle.Right;
            }
            Controls.Add(link);
            link.BringToFront();
        }

        /// <summary>
        /// Uses the same layout as CreateAccepted. When clickable is set, the banner gets a hand
        /// cursor and opens the Rejected_Click dialog.
        /// </summary>
        private void CreateRejected(bool fill, bool clickable, string message) {
            var link = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            link.UseAppStyling = false;
            link.UseOsThemes = DefaultableBoolean.False;
            link.Appearance.BackColor = Color.FromArgb(255, 181, 181);
            link.Appearance.TextVAlign = VAlign.Middle;
            link.Value = message;
            if (fill) {
                link.Dock = DockStyle.Fill;
            } else {
                link.Width = Width / 2;
                link.Dock = DockStyle.Right;
            }
            Controls.Add(link);
            link.BringToFront();
            if (clickable) {
                link.Cursor = Cursors.Hand;
                link.Click += Rejected_Click;
            }
        }

        /// <summary>
        /// Logs the Result 2 failure, using placeholder text when ValidationError is empty. It also
        /// saves a CtsFailure row keyed by TransactionId, with the message cut to 255 characters.
        /// </summary>
        private void LogFailure() {
            if (messenger.ValidationError.Empty()) {
                Logs.Error.Add(new Exception("CTS Log Failure: Blank Validation Error Message"));
            } else {
                Logs.Error.Add(new Exception(messenger.ValidationError));
            }
            new Data.WebServices.Cts.CtsFailure() {
                CommunicationId = messenger.TransactionId,
                SubmissionDate = DateTime.Now,
                FailureMessage = messenger.ValidationError.Truncate(255)
            }.Update();
        }

        /// <summary>
        /// TransactionId is formatted as 32 hex digits without hyphens. Application types other
        /// than 0, 100 and 200 print nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) {
            switch (messenger.ApplicationType) {
                case 0:
                    Reports.Create.CtsPassportApplicationReceipt(messenger.TransactionId.ToString("N"));
                    break;
                case 100:
                    Reports.Create.CtsMovementNotificationReceipt(messenger.TransactionId.ToString("N"));
                    break;
                case 200:
                    Reports.Create.CtsDeathNotificationReceipt(messenger.TransactionId.ToString("N"));
                    break;
            }
        }

        /// <summary>
        /// Result 3 shows the stored exception, Result 2 the validation text, and Results 0 and 1
        /// the per-application errors. Any other Result opens nothing.
        /// </summary>
        private void Rejected_Click(object sender, EventArgs e) {
            switch (messenger.Result) {
                case 3:
                    using (var frm = new frmCtwsError(messenger.Exception)) frm.ShowDialog();
                    break;
                case 2:
                    using (var frm = new frmCtwsError(messenger.ValidationError)) frm.ShowDialog();
                    break;
                case 0:
                case 1:
                    using (var frm = new frmCtwsRejects(messenger.Result, messenger.Errors)) frm.ShowDialog();
                    break;
            }
        }
    }
}
