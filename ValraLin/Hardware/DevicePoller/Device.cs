/*
 * Abstract base for poller connections: subclasses supply IsOpen, Start and Stop and call
 * OnWeightRead to raise WeightRead for each reading. Dispose calls Stop, so a using block ends the
 * connection.
 */
using System;

using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;

namespace ValraLin.Hardware.DevicePoller
{
    public abstract class Device : IDisposable
    {
        #region Public Properties

        public abstract bool IsOpen { get; }

        #endregion

        protected virtual void OnWeightRead(PollerReadEventArgs e)
        {
            WeightRead?.Invoke(this, e);
        }

        #region Public Methods

        public virtual void Dispose()
        {
            Stop();
        }

        public abstract void Start();
        public abstract void Stop();

        #endregion

        public event PollerReadEventHandler WeightRead;
    }
}
