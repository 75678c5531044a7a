/*
 * Maps code 0 to "Store" and 1 to "Fat" through ToString, falling back to "Unknown" for other
 * integers. ValuePairs returns a new list of the two pairs in code order.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class NorthEastLivestockFormat
    {
        public const int Store = 0;
        public const int Fat = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Store:
                    return "Store";
                case Fat:
                    return "Fat";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Store, "Store");
            valuePairs.Add(Fat, "Fat");
            return valuePairs;
        }
    }
}
