/*
 * Keeps a red banner showing the reader device's pre-connection message up to date, and hides the
 * banner once the device reports it is ready. Setting ReaderDevice starts the background worker,
 * which calls PreConnectionReady off the UI thread. The completion handler writes the message into
 * the label, sets visibility and restarts the 800 ms timer. Each timer tick stops the timer and
 * runs the worker again, so the check repeats until the control is disposed. Every start of the
 * worker is guarded by IsBusy.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Hardware.DeviceListener
{
    public partial class PreCheck : UserControl
    {
        #region Attributes



        /// <summary>
        /// Replaced from the UI thread through ReaderDevice and read on the worker thread; while it
        /// is null, each check reports no message and the banner stays hidden.
        /// </summary>
        private Device readerDevice;

        #endregion

        #region Constructor

        public PreCheck() : base()
        {
            InitializeComponent();
        }

        #endregion

        #region Public methods

        public Device ReaderDevice
        {
            set
            {
                readerDevice = value;

                // RunWorkerAsync throws InvalidOperationException on a busy worker, so a check
                // already in progress is left to finish; its completion restarts the timer, and
                // the next tick checks the new device.
                if (!preCheckWorker.IsBusy)
                {
                    preCheckWorker.RunWorkerAsync();
                }
            }
        }

        #endregion

        #region Events
        #region Form/Component events 

        private void preCheckTimer_Tick(object sender, EventArgs e)
        {
            // Stopped before the check runs so no tick fires meanwhile; RunWorkerCompleted
            // restarts it, leaving 800 ms between the end of one check and the start of the next.
            preCheckTimer.Stop();

            if (!preCheckWorker.IsBusy)
            {
                preCheckWorker.RunWorkerAsync();
            }
        }

        #endregion

        #region preCheckWorker

        private void preCheckWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (readerDevice == null)
            {
                e.Result = null;
                return;
            }

            // readyMessage is only passed on when the device is not ready; a ready device yields a
            // null result, which hides the banner.
            if (!readerDevice.PreConnectionReady(out var readyMessage))
            {
                e.Result = readyMessage;
            }
            else
            {
                e.Result = null;
            }
        }

        private void preCheckWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The completion is posted back to the UI thread and can arrive after disposal;
            // returning here also keeps the timer stopped, as Dispose left it.
            if (IsDisposed || Disposing)
            {
                return;
            }

            // If DoWork threw, the label and visibility keep their last values, but the timer
            // still restarts, so the check is retried.
            if (e.Error == null)
            {
                var message = (string)e.Result;

                if (lblPreCheck != null)
                {
                    lblPreCheck.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-size:10pt;\">" + message + "</span></p>";
                }

                // For example, a message of "Port closed" shows the banner with that text, and a
                // null message hides it.
                Visible = message != null;
            }

            preCheckTimer.Start();
        }

        #endregion

        #endregion
    }
}
