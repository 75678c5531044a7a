/*
 * Integer constants for application status, with display text and a value/text list built from
 * them. Any other value shows as "Unknown".
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Abri.Enums
{
    public class AbriApplicationStatus
    {
        public const int Unsent = 0;
        public const int Sent = 200;
        public const int Cancelled = 602;

        /// <summary>
        /// Maps a stored status to its label. Values outside the three constants fall to "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Unsent:
                    return "Unsent";
                case Sent:
                    return "Sent";
                case Cancelled:
                    return "Cancelled";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// The list order is fixed: Unsent, Sent, Cancelled.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(Unsent, ToString(Unsent));
            result.Add(Sent, ToString(Sent));
            result.Add(Cancelled, ToString(Cancelled));

            return result;
        }
    }
}
