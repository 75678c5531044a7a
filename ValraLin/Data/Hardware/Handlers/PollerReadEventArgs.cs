/*
 * Event arguments for one poller reading: an eartag, the current weight, a stability flag and the
 * last stable weight. All start at their defaults: null for the eartag, false for the flag and 0
 * for the weights.
 */
using System;

namespace ValraLin.Data.Hardware.Handlers
{
    public class PollerReadEventArgs : EventArgs
    {
        public PollerReadEventArgs()
        {
        }

        public string Eartag { get; set; }
        public bool WeightStable { get; set; }
        public Decimal Weight { get; set; }
        public Decimal LastStableWeight { get; set; }
    }
}
