/*
 * Maps code 0 to the "NOT under movement restriction" label and code 1 to the "IS under movement
 * restriction" label. ToString returns "Unknown" for any other integer. ValuePairs lists both in
 * code order.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class WoodheadTbRestriction
    {
        public const int NotUnderRestriction = 0;
        public const int IsUnderRestriction = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case NotUnderRestriction:
                    return "NOT under movement restriction";
                case IsUnderRestriction:
                    return "IS under movement restriction";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(NotUnderRestriction, "NOT under movement restriction");
            valuePairs.Add(IsUnderRestriction, "IS under movement restriction");
            return valuePairs;
        }
    }
}
