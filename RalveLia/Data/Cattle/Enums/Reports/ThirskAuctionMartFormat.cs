/*
 * Maps code 0 to "Primestock" and 1 to "Store" through ToString, with "Unknown" for any other
 * integer. ValuePairs returns a new list of both pairs in code order.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class ThirskAuctionMartFormat
    {
        public const int Primestock = 0;
        public const int Store = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Primestock:
                    return "Primestock";
                case Store:
                    return "Store";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Primestock, "Primestock");
            valuePairs.Add(Store, "Store");
            return valuePairs;
        }
    }
}
