/*
 * Polls a reader device's pre-connection check and shows any failure message in a red banner,
 * hiding the control when the check passes. Setting ReaderDevice starts the background worker,
 * which calls PreConnectionReady off the UI thread. On completion the label and visibility are
 * updated and the 800 ms timer restarts. The timer's tick runs the worker again, so checks repeat
 * one at a time.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Hardware.DeviceReader
{
    public partial class PreCheck : UserControl
    {
        private Device readerDevice;

        public PreCheck()
        {
            InitializeComponent();
        }

        public Device ReaderDevice
        {
            set
            {
                readerDevice = value;
                // If a check is already running, nothing new starts here; the next timer-driven
                // check uses the new device.
                if (!preCheckWorker.IsBusy) preCheckWorker.RunWorkerAsync();
            }
        }

        private void preCheckTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps the timer from firing while the check runs; RunWorkerCompleted
            // restarts it.
            preCheckTimer.Stop();
            if (!preCheckWorker.IsBusy)
            {
                preCheckWorker.RunWorkerAsync();
            }
        }

        private void preCheckWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (readerDevice == null)
            {
                e.Result = null;
                return;
            }

            string message;
            if (!readerDevice.PreConnectionReady(out message))
            {
                e.Result = message;
            }
            else
            {
                e.Result = null;
            }
        }

        private void preCheckWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (IsDisposed || Disposing)
            {
                return;
            }

            // On a worker exception the banner is left as it was, but polling still continues.
            if (e.Error == null)
            {
                var message = (string)e.Result;

                if(lblPreCheck != null)
                {
                    lblPreCheck.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-size:10pt;\">" + message + "</span></p>";
                }

                Visible = (message != null);
            }

            preCheckTimer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            // Stops polling so no further tick starts the worker.
            preCheckTimer?.Stop();
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
