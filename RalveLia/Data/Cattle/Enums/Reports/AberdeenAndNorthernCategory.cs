/*
 * Maps the three category codes to display labels, one code at a time through ToString or all at
 * once through ValuePairs, with the same wording in both places. ToString returns "Unknown" for
 * any integer outside 0 to 2.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class AberdeenAndNorthernCategory
    {
        public const int Store = 0;
        public const int CastCowsBulls = 1;
        public const int Prime = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Prime:
                    return "Prime Cattle";
                case Store:
                    return "Store Cattle";
                case CastCowsBulls:
                    return "Cast Cows & Bulls";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Pairs are added as Prime, Store, Cast, which is code order 2, 0, 1 rather than numeric
        /// order.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Prime, "Prime Cattle");
            valuePairs.Add(Store, "Store Cattle");
            valuePairs.Add(CastCowsBulls, "Cast Cows & Bulls");
            return valuePairs;
        }
    }
}
