/*
 * Runs the weighing connection picked in Settings.Instance.Poller on a BackgroundWorker thread.
 * OnDoWork builds the connection through GetDevice, subscribes to its readings, starts it, raises
 * Connected and then loops until cancellation is requested or the port closes. Each reading goes
 * through ReportProgress, so OnProgressChanged raises this class's WeightRead on the context that
 * started the worker and keeps LastStableWeight current. Connected, by contrast, is raised on the
 * worker thread.
 */
using System;
using System.ComponentModel;

using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Enums;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Hardware.AlliedWeighing.Lp7510.Poller;
using ValraLin.Hardware.AlliedWeighing.X3.Poller;
using ValraLin.Hardware.Gallagher.W1.Poller;
using ValraLin.Hardware.Pharmweigh.Senior.Poller;
using ValraLin.Hardware.TePari.T1.Poller;
using ValraLin.Hardware.TruTest.EziWeigh7.Poller;

namespace ValraLin.Hardware.DevicePoller
{
    public class Poller : BackgroundWorker
    {
        #region Constructors

        public Poller()
        {
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;

            // Stays empty until OnDoWork sets it from the device number.
            DeviceName = string.Empty;
        }

        #endregion

        #region Public Members

        public event PollerReadEventHandler WeightRead;
        public event EventHandler Connected;

        public decimal? Memory { get; set; }
        public decimal LastStableWeight { get; private set; }

        /// <summary>
        /// Redeclared with DefaultValue(true) to match the constructor, so the designer does not
        /// serialize these two flags when they keep that value.
        /// </summary>
        [DefaultValue(true)]
        public new bool WorkerReportsProgress
        {
            get
            {
                return base.WorkerReportsProgress;
            }
            set
            {
                base.WorkerReportsProgress = value;
            }
        }

        [DefaultValue(true)]
        public new bool WorkerSupportsCancellation
        {
            get
            {
                return base.WorkerSupportsCancellation;
            }
            set
            {
                base.WorkerSupportsCancellation = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DeviceName { get; private set; }

        public void ClearLastStableWeight()
        {
            LastStableWeight = 0;
        }

        public void Cancel()
        {
            // Only requests cancellation; the loop in OnDoWork sees CancellationPending, stops the
            // device and lets the worker finish.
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

            var device = Settings.Instance.Poller;

            // The setting must be one of the numbers GetDevice maps; otherwise reader is null and
            // subscribing below throws, which ends the worker with that exception in
            // RunWorkerCompleted's Error.
            using (var reader = GetDevice(device))
            {
                DeviceName = HardwareDevice.ToString(device);

                Memory = null;

                // Subscribed before Start so readings sent as soon as the device starts are not
                // missed.
                reader.WeightRead += WeighHead_WeightRead;

                reader.Start();

                Connected?.Invoke(this, new EventArgs());

                // Empty busy loop that holds the connection open; it exits on Cancel or when the
                // device reports its port closed.
                do
                {
                    // Keep the device alive while the worker is running and the port is open.
                } while (!CancellationPending && reader.IsOpen);

                // Leaving the using block then calls Dispose, which in the base Device calls Stop
                // again.
                reader.Stop();
            }
        }

        protected override void OnProgressChanged(ProgressChangedEventArgs e)
        {
            base.OnProgressChanged(e);

            // The only ReportProgress call shown passes a PollerReadEventArgs as UserState; any
            // other state would fail this cast.
            var args = (PollerReadEventArgs)e.UserState;
            // Subscribers see the previous stable weight, because the update below runs after the
            // event.
            args.LastStableWeight = LastStableWeight;

            WeightRead?.Invoke(this, args);

            // Example: a stable 12.5 sets LastStableWeight to 12.5, and a later reading of 0 or
            // below resets it to 0 even when it is stable.
            if (args.WeightStable)
            {
                LastStableWeight = args.Weight;
            }

            if (args.Weight <= 0)
            {
                LastStableWeight = 0;
            }
        }

        #endregion

        #region Weigh Head

        private void WeighHead_WeightRead(object sender, PollerReadEventArgs e)
        {
            ReportProgress(0, e);
        }

        /// <summary>
        /// Maps the stored device number to its connection class and returns null for any other
        /// number; the numbers must match the panel switch in frmConnect.
        /// </summary>
        public static Device GetDevice(int device)
        {
            switch (device)
            {
                case 15:
                    return new AlliedWeighing.Lp7510.Poller.Connection();
                case 16:
                    return new AlliedWeighing.X3.Poller.Connection();
                case 21:
                    return new Gallagher.W1.Poller.Connection();
                case 200:
                    return new Pharmweigh.Senior.Poller.Connection();
                case 20:
                    return new TePari.T1.Poller.Connection();
                case 12:
                    return new TruTest.EziWeigh7.Poller.Connection();
            }

            return null;
        }

        #endregion
    }
}
