/*
 * Defines status codes for a disposal record: none, sent, or not a disposal, with labels and a
 * picker list.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class SbesDisposalStatus
    {
        public const int None = 0;
        public const int Sent = 1;
        /// <summary>
        /// NotDisposal is 100, set apart from 0 and 1. Any code other than these three reads as
        /// Unknown.
        /// </summary>
        public const int NotDisposal = 100;

        public static string ToString(int val)
        {
            switch (val)
            {
                case None:
                    return "None";
                case Sent:
                    return "Sent";
                case NotDisposal:
                    return "Not Disposal";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(None, "None");
            list.Add(Sent, "Sent");
            list.Add(NotDisposal, "Not Disposal");
            return list;
        }
    }
}
