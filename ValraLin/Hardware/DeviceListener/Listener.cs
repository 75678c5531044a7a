/*
 * Runs the configured tag reader on a BackgroundWorker thread and passes each tag read back out
 * through progress reporting. OnDoWork builds the connection from the device number in settings,
 * starts it, raises Connected, and polls until cancellation is requested or the device closes.
 * Each TagRead from the device goes through ReportProgress, and OnProgressChanged raises
 * ReadReceived, which BackgroundWorker marshals to the thread that created the worker when that
 * thread has a synchronization context.
 */
using System;
using System.ComponentModel;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Enums;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Data.Logs;
using ValraLin.Hardware.Agrident.Awr300.Listener;
using ValraLin.Hardware.Allflex.Rs420.Listener;
using ValraLin.Hardware.Chainway.C71.Listener;
using ValraLin.Hardware.Fofia.Pt280.Listener;
using ValraLin.Hardware.Gallagher.Hr5.Listener;
using ValraLin.Hardware.Renvalia.Sdl400.Listener;
using ValraLin.Hardware.TruTest.Ers.Listener;
using ValraLin.Hardware.TruTest.Xrs2.Listener;

namespace ValraLin.Hardware.DeviceListener
{
    public class Listener : BackgroundWorker
    {
        #region Properties 

        /// <summary>
        /// The base property is hidden only to attach DefaultValue(true), which matches the value
        /// the constructor sets.
        /// </summary>
        [DefaultValue(true)]
        new public bool WorkerReportsProgress
        {
            get => base.WorkerReportsProgress;
            set => base.WorkerReportsProgress = value;
        }

        [DefaultValue(true)]
        new public bool WorkerSupportsCancellation
        {
            get => base.WorkerSupportsCancellation;
            set => base.WorkerSupportsCancellation = value;
        }

        /// <summary>
        /// Set only inside OnDoWork, so it stays empty until the worker has started.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DeviceName { get; private set; }

        #endregion

        #region Events

        public event ListenerReadEventHandler ReadReceived;

        /// <summary>
        /// Raised directly from OnDoWork, so handlers run on the worker thread, not through
        /// progress marshalling.
        /// </summary>
        public event EventHandler Connected;

        #endregion

        #region Constructor

        public Listener()
        {
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
            DeviceName = string.Empty;
        }

        #endregion

        #region Get Device

        /// <summary>
        /// Any device number not listed here returns null; frmConnect has a matching switch for
        /// settings panels, so the two must be kept in step.
        /// </summary>
        public static Device GetDevice(int device)
        {
            switch (device)
            {
                case 7:
                    return new Allflex.Rs420.Listener.Connection();
                case 14:
                    return new Agrident.Awr300.Listener.Connection();
                case 18:
                    return new TruTest.Xrs2.Listener.Connection();
                case 13:
                    return new TruTest.Ers.Listener.Connection();
                case 11:
                    return new Gallagher.Hr5.Listener.Connection();
                case 17:
                    return new Fofia.Pt280.Listener.Connection();
                case 19:
                    return new Chainway.C71.Listener.Connection();
                case 0:
                    return new Renvalia.Sdl400.Listener.Connection();
            }

            return null;
        }

        #endregion

        #region Cancel

        /// <summary>
        /// CancelAsync only sets CancellationPending; the device stops when the polling loop in
        /// OnDoWork next checks that flag.
        /// </summary>
        public void Cancel()
        {
            if (IsBusy)
            {
                CancelAsync();
            }
        }

        #endregion

        #region Overrides

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);

            var deviceList = Data.Hardware.Settings.Instance.Listener;
            // The using block disposes the connection, which calls Stop, even if Start or a
            // handler throws.
            using (var connection = GetDevice(deviceList))
            {
                DeviceName = HardwareDevice.ToString(deviceList);

                connection.TagRead += Device_TagRead;
                connection.Start();
                Connected?.Invoke(this, EventArgs.Empty);


                // Spins without waiting, keeping the worker thread busy until Cancel is called or
                // the device reports that it is closed.
                do
                {
                } while (CancellationPending == false && connection.IsOpen);


                // Dispose at the end of the using block calls Stop a second time.
                connection.Stop();
            }
        }

        protected override void OnProgressChanged(ProgressChangedEventArgs e)
        {
            base.OnProgressChanged(e);

            // UserState is always the ListenerReadEventArgs passed by Device_TagRead; the
            // percentage of 0 carries no meaning.
            var args = (ListenerReadEventArgs)e.UserState;
            ReadReceived?.Invoke(this, args);
        }

        #endregion

        #region Device Events

        private void Device_TagRead(object sender, ListenerReadEventArgs e)
        {
            // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
            // true, which the constructor sets.
            ReportProgress(0, e);
        }

        #endregion
    }
}
