/*
 * Event arguments for a poller memory request: a HasMemory flag and a decimal weight, both left at
 * their defaults by the constructor.
 */
using System;

namespace ValraLin.Data.Hardware.Handlers
{
    public class PollerMemoryRequestEventArgs : EventArgs
    {
        public PollerMemoryRequestEventArgs()
        {
        }

        public bool HasMemory { get; set; }
        public decimal Weight { get; set; }
    }
}
