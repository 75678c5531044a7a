/*
 * Defines status codes for a calving record: nothing sent, calving sent, weight sent, or
 * ineligible. Each has a label, and there is a picker list.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class SbesCalvingStatus
    {
        public const int None = 0;
        public const int CalvingSent = 1;
        public const int WeightSent = 2;
        /// <summary>
        /// Ineligible sits at 100, apart from the run 0 to 2, so codes 3 to 99 stay unused and read
        /// as Unknown.
        /// </summary>
        public const int Ineligible = 100;

        public static string ToString(int val)
        {
            switch (val)
            {
                case None:
                    return "None";
                case CalvingSent:
                    return "Calving Sent";
                case WeightSent:
                    return "Weight Sent";
                case Ineligible:
                    return "Ineligible";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(None, "None");
            list.Add(CalvingSent, "Calving Sent");
            list.Add(WeightSent, "Weight Sent");
            list.Add(Ineligible, "Ineligible");
            return list;
        }
    }
}
