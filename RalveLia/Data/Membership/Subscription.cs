/*
 * Fixed net and gross subscription prices, exposed as static read-only properties with no instance
 * state.
 */
using ValraLin.Data;
using RalveLia.Data.Business;

namespace RalveLia.Data.Membership
{
    public class Subscription
    {
        public static decimal NetPrice { get { return 225; } }
        public static decimal GrossPrice { get { return 270; } }
    }
}
