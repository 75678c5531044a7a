/*
 * Runs one read from the configured reader device on a background thread and relays the device's
 * status messages to listeners. OnDoWork takes the reader type from Settings, builds the device
 * through GetReader, subscribes to its status event and stores Read's result as the worker result,
 * then disposes the device. Status events raised during the read go through ReportProgress, so
 * ReaderStatusChanged is raised from the worker's progress path rather than directly from the
 * device. The static GetReader and GetSettingsPanel map a reader type number to a new connection
 * or settings panel, returning null for unlisted values.
 */
using System;
using System.ComponentModel;

using ValraLin.Data.Hardware;
using Enums = ValraLin.Data.Hardware.Enums;

namespace ValraLin.Hardware.DeviceReader
{
    public class Reader : BackgroundWorker
    {
        public Reader()
        {
            // Both must stay on: BackgroundWorker throws InvalidOperationException from
            // ReportProgress when progress reporting is off, and from CancelAsync when
            // cancellation is off.
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;

            DeviceName = string.Empty;
        }

        public event ReaderStatusChangedEventHandler ReaderStatusChanged;

        /// <summary>
        /// The DefaultValue matches the constructor's setting, so the designer does not serialize
        /// it.
        /// </summary>
        [DefaultValue(true)]
        new public bool WorkerReportsProgress
        {
            get { return base.WorkerReportsProgress; }
            set { base.WorkerReportsProgress = value; }
        }

        [DefaultValue(true)]
        new public bool WorkerSupportsCancellation
        {
            get { return base.WorkerSupportsCancellation; }
            set { base.WorkerSupportsCancellation = value; }
        }

        /// <summary>
        /// Set only during a read and shown in no designer; before the first read it holds the
        /// value from the constructor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DeviceName { get; private set; }
        
        /// <summary>
        /// CancelAsync only sets CancellationPending; the running read keeps going until it
        /// returns.
        /// </summary>
        public void Cancel()
        {
            if (IsBusy) CancelAsync();
        }

        /// <summary>
        /// Returns true even when a read is already running and no new one is started.
        /// </summary>
        public bool Run()
        {
            if (!IsBusy) RunWorkerAsync();
            return true;
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // base.OnDoWork raises any DoWork handlers first; a Result they set is overwritten by
            // Read's result below.
            base.OnDoWork(e);

            // Get reader device
            var reader = Settings.Instance.Reader;
            using (var device = GetReader(reader))
            {
                DeviceName = Enums.HardwareDevice.ToString(reader);

                device.ReaderStatusChanged += OnReaderStatusChanged;

                e.Result = device.Read();
            }
        }

        private void OnReaderStatusChanged(object sender, ReaderStatusChangedEventArgs e)
        {
            // The percentage is fixed at 0; the event args travel as UserState and are cast back
            // in OnProgressChanged.
            ReportProgress(0, e);
        }

        protected override void OnProgressChanged(ProgressChangedEventArgs e)
        {
            base.OnProgressChanged(e);

            // Subscribers receive this Reader as the sender, not the device that raised the
            // status.
            ReaderStatusChanged?.Invoke(this, (ReaderStatusChangedEventArgs)e.UserState);
        }

        #region Static Methods

        /// <summary>
        /// Returns a new, undisposed connection for the reader type, or null for any type not
        /// listed, so callers must check before use.
        /// </summary>
        public static Device GetReader(int reader)
        {
            switch (reader)
            {
                case Enums.HardwareDevice.Renvalia:
                    // A Renvalia ComType of 1 selects the alternative driver. Any other value
                    // selects the standard connection.
                    return Settings.Instance.RenvaliaSdl400.ComType != 1 ? 
                        (Device)new Renvalia.Sdl400.Reader.Connection() : new Renvalia.Sdl400.Reader.Alterntive();

                case Enums.HardwareDevice.RealTrace:
                    return new RealTrace.Rt100.Reader.Connection();
                    
                case Enums.HardwareDevice.Agrident:
                    return new Agrident.Awr200.Reader.Connection();
                    
                case Enums.HardwareDevice.TagieReader1:
                    return new Tagie.Tagie1.Reader.Connection();
                    
                case Enums.HardwareDevice.SysScanId:
                    return new SysScanId.LiveTrackWand.Reader.Connection();
                    
                case Enums.HardwareDevice.Allflex:
                    return new Allflex.Rs420.Reader.Connection();
                    
                case Enums.HardwareDevice.TagieReader2:
                    return new Tagie.Tagie2.Reader.Connection();
                    
                case Enums.HardwareDevice.Gallagher:
                    return new Gallagher.Hr5.Reader.Connection();
                    
                case Enums.HardwareDevice.Awr300:
                    return new Agrident.Awr300.Reader.Connection();
                    
                case Enums.HardwareDevice.Fofia:
                    return new Fofia.Pt280.Reader.Connection();
                    
                case Enums.HardwareDevice.TruTest:
                    return new TruTest.Xrs2.Reader.Connection();

                default:
                    return null;
            }
        }

        /// <summary>
        /// Covers the same eleven reader types as GetReader; Renvalia always gets the same panel
        /// whatever its ComType.
        /// </summary>
        public static ISettings GetSettingsPanel(int reader)
        {
            switch (reader)
            {
                case Enums.HardwareDevice.RealTrace:
                    return new RealTrace.Rt100.Reader.SettingsPanel();
                    
                case Enums.HardwareDevice.Agrident:
                    return new Agrident.Awr200.Reader.SettingsPanel();
                    
                case Enums.HardwareDevice.Renvalia:
                    return new Renvalia.Sdl400.Reader.SettingsPanel();
                    
                case Enums.HardwareDevice.TagieReader1:
                    return new Tagie.Tagie1.Reader.SettingsPanel();
                    
                case Enums.HardwareDevice.Allflex:
                    return new Allflex.Rs420.Reader.SettingsPanel();
                    
                case Enums.HardwareDevice.SysScanId:
                    return new SysScanId.LiveTrackWand.Reader.SettingsPanel();
                    
                case Enums.HardwareDevice.Gallagher:
                    return new Gallagher.Hr5.Reader.SettingsPanel();
                    
                case Enums.HardwareDevice.TagieReader2:
                    return new Tagie.Tagie2.Reader.SettingsPanel();
                    
                case Enums.HardwareDevice.Awr300:
                    return new Agrident.Awr300.Reader.SettingsPanel();
                    
                case Enums.HardwareDevice.Fofia:
                    return new Fofia.Pt280.Reader.SettingsPanel();
                    
                case Enums.HardwareDevice.TruTest:
                    return new TruTest.Xrs2.Reader.SettingsPanel();

                default:
                    return null;
            }
        }

        #endregion
    }

    /// <summary>
    /// Carries a status text from a device to ReaderStatusChanged subscribers.
    /// </summary>
    public class ReaderStatusChangedEventArgs : EventArgs
    {
        public string Message { get; set; }
    }
}
