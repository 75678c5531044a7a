/*
 * Base for device readers: subclasses must implement Read and may override erase, pre-connection
 * checks, clock access and disposal, whose defaults signal that the feature is absent.
 * ReportProgress raises ReaderStatusChanged for any subscribers.
 */
using System;
using ValraLin.Data;
using ValraLin.Data.Hardware;

namespace ValraLin.Hardware.DeviceReader
{
    public abstract class Device : IDisposable
    {
        public abstract ReadResults Read();

        public virtual bool SupportsErase
        {
            get { return false; }
        }

        public virtual ReadResults Erase()
        {
            return new ReadResults(Data.Hardware.Enums.ResultType.NotSupported);
        }

        public virtual bool PreConnectionReady(out string message)
        {
            message = null;
            return false;
        }

        public event ReaderStatusChangedEventHandler ReaderStatusChanged;

        public virtual DateTime GetDateTime()
        {
            // frmClock treats this BLANK_DATE result as an unreadable date and shows an error.
            return Constants.BLANK_DATE;
        }

        public virtual void SetDateTime(DateTime date)
        {
        }

        public virtual void ReportProgress(string message)
        {
            ReaderStatusChanged?.Invoke(this, new ReaderStatusChangedEventArgs { Message = message });
        }

        public virtual void Dispose()
        {
        }
    }
}
