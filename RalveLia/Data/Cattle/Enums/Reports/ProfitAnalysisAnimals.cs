/*
 * Maps four animal-selection codes, 0 to 3, to labels. ToString returns one label, or "Unknown"
 * for any integer outside that range. ValuePairs builds a new DisplayPairList of all four with the
 * same wording, so both methods change together.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class ProfitAnalysisAnimals
    {
        public const int Selected = 0;
        public const int SoldBetween = 1;
        public const int SoldBetweenMovedTo = 2;
        public const int SoldBetweenPurchaser = 3;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Selected:
                    return "Selected";
                case SoldBetween:
                    return "Sold Between";
                case SoldBetweenMovedTo:
                    return "Sold Between (Moved To)";
                case SoldBetweenPurchaser:
                    return "Sold Between (Purchaser)";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Pairs are added in code order, so the three "Sold Between" variants follow "Selected" as
        /// codes 1, 2 and 3.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Selected, "Selected");
            valuePairs.Add(SoldBetween, "Sold Between");
            valuePairs.Add(SoldBetweenMovedTo, "Sold Between (Moved To)");
            valuePairs.Add(SoldBetweenPurchaser, "Sold Between (Purchaser)");
            return valuePairs;
        }
    }
}
