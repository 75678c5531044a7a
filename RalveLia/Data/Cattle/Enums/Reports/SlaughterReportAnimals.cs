/*
 * Maps three slaughter-selection codes, 0 to 2, to labels. ToString returns "Unknown" for any
 * other integer. ValuePairs returns a new DisplayPairList of the same three pairs in code order.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class SlaughterReportAnimals
    {
        public const int Selected = 0;
        public const int SoldBetween = 1;
        public const int SoldToBetween = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Selected:
                    return "Selected";
                case SoldBetween:
                    return "Sold Between";
                // SoldToBetween (code 2) is labelled "Sold Between to Slaughterhouse", the only
                // label here that differs in wording from its constant name.
                case SoldToBetween:
                    return "Sold Between to Slaughterhouse";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Selected, "Selected");
            valuePairs.Add(SoldBetween, "Sold Between");
            valuePairs.Add(SoldToBetween, "Sold Between to Slaughterhouse");
            return valuePairs;
        }
    }
}
