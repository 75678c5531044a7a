/*
 * Maps code 0 to "Selected" and 1 to "Arrived Between" through ToString, with "Unknown" for any
 * other integer. ValuePairs returns a new DisplayPairList of both pairs in code order.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class WeightEightWeeksAnimals
    {
        public const int Selected = 0;
        public const int ArrivedBetween = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Selected:
                    return "Selected";
                case ArrivedBetween:
                    return "Arrived Between";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Selected, "Selected");
            valuePairs.Add(ArrivedBetween, "Arrived Between");
            return valuePairs;
        }
    }
}
