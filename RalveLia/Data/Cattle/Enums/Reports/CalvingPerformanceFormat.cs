/*
 * Maps format code 0 to "Sale Format" and 1 to "Weight Format" through ToString, with "Unknown"
 * for any other integer. ValuePairs returns a new list of both pairs in code order.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class CalvingPerformanceFormat
    {
        public const int Sale = 0;
        public const int Weight = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Sale:
                    return "Sale Format";
                case Weight:
                    return "Weight Format";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Sale, "Sale Format");
            valuePairs.Add(Weight, "Weight Format");
            return valuePairs;
        }
    }
}
