using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    /// <summary>
    /// Maps five sort-order codes to labels. Code 0 is "Selection", and codes 1 to 4 pair up gain
    /// and days, each in highest-first then lowest-first order. ToString returns "Unknown" for any
    /// other integer, and ValuePairs lists the five in code order with identical text.
    /// </summary>
    public class WeaningReportSortOrder
    {
        public const int Selection = 0;
        /// <summary>
        /// Each measure takes two adjacent codes, descending first: gain uses 1 and 2, days uses 3
        /// and 4.
        /// </summary>
        public const int GainDesc = 1;
        public const int GainAsc = 2;
        public const int DaysDesc = 3;
        public const int DaysAsc = 4;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Selection:
                    return "Selection";
                case GainDesc:
                    return "Gain (Highest First)";
                case GainAsc:
                    return "Gain (Lowest First)";
                case DaysDesc:
                    return "Days (Highest First)";
                case DaysAsc:
                    return "Days (Lowest First)";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Selection, "Selection");
            valuePairs.Add(GainDesc, "Gain (Highest First)");
            valuePairs.Add(GainAsc, "Gain (Lowest First)");
            valuePairs.Add(DaysDesc, "Days (Highest First)");
            valuePairs.Add(DaysAsc, "Days (Lowest First)");
            return valuePairs;
        }
    }
}
