/*
 * Base class for tag reader connections; a subclass supplies IsOpen, Start and Stop and raises
 * TagRead through OnTagRead. Dispose calls Stop, so a using block stops the device.
 */
using System;
using ValraLin.Data.Hardware.Handlers;

namespace ValraLin.Hardware.DeviceListener
{
    public abstract class Device : IDisposable
    {
        public abstract bool IsOpen { get; }

        /// <summary>
        /// Unless a subclass overrides it, the pre-connection check reports not ready and gives a
        /// null message.
        /// </summary>
        public virtual bool PreConnectionReady(out string message)
        {
            message = null;
            return false;
        }

        public event ListenerReadEventHandler TagRead;

        public abstract void Start();

        public abstract void Stop();

        protected Device()
        {
        }

        protected virtual void OnTagRead(ListenerReadEventArgs e)
        {
            this.TagRead?.Invoke(this, e);
        }

        public virtual void Dispose()
        {
            Stop();
        }
    }
}
