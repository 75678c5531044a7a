/*
 * Maps four purchase-selection codes, 0 to 3, to labels. ToString returns one label, or "Unknown"
 * for other integers. ValuePairs returns a new DisplayPairList of all four in code order with the
 * same wording.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class PurchaseReportAnimals
    {
        public const int Selected = 0;
        public const int BoughtBetween = 1;
        public const int BoughtBetweenLocation = 2;
        public const int BoughtBetweenPreviousOwner = 3;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Selected:
                    return "Selected";
                case BoughtBetween:
                    return "Bought Between";
                // The constant named BoughtBetweenLocation is shown with the wording "Moved From",
                // so the label and the constant name do not share words.
                case BoughtBetweenLocation:
                    return "Bought Between (Moved From)";
                case BoughtBetweenPreviousOwner:
                    return "Bought Between (Previous Owner)";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Selected, "Selected");
            valuePairs.Add(BoughtBetween, "Bought Between");
            valuePairs.Add(BoughtBetweenLocation, "Bought Between (Moved From)");
            valuePairs.Add(BoughtBetweenPreviousOwner, "Bought Between (Previous Owner)");
            return valuePairs;
        }
    }
}
