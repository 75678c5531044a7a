/*
 * Maps code 0 to "Store Cattle" and 1 to "Aberdeen Angus" through ToString, which gives "Unknown"
 * for any other integer. ValuePairs returns a new list of both pairs in code order.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class LindenCategory
    {
        public const int Store = 0;
        public const int AberdeenAngus = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Store:
                    return "Store Cattle";
                case AberdeenAngus:
                    return "Aberdeen Angus";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Store, "Store Cattle");
            valuePairs.Add(AberdeenAngus, "Aberdeen Angus");
            return valuePairs;
        }
    }
}
