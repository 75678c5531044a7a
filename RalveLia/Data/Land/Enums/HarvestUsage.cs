namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Harvest usage
    /// </summary>
    public class HarvestUsage
    {
        /// <summary>Usage: sale</summary>
        public const int Sale = 0;
        /// <summary>Usage: feed</summary>
        public const int Feed = 1;
        /// <summary>Usage: other</summary>
        public const int Other = 2;

        /// <summary>
        /// Convert value to display name
        /// </summary>
        public static string ToString(int val)
        {
            // Values without a case, such as anything outside 0 to 2, give "Unknown".
            switch (val)
            {
                case Sale:
                    return "Sale";
                case Feed:
                    return "Feed";
                case Other:
                    return "Other";
            }

            return "Unknown";
        }

        /// <summary>
        /// Convert values to list of pairs
        /// </summary>
        public static ValraLin.Data.DisplayPairList<int> ValuePairs(bool includeNone)
        {
            // The list always holds all three usages in value order, whatever includeNone is.
            var result = new ValraLin.Data.DisplayPairList<int>();

            result.Add(Sale, "Sale");
            result.Add(Feed, "Feed");
            result.Add(Other, "Other");

            return result;
        }
    }
}
