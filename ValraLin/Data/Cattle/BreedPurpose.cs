/*
 * Maps integer breed-purpose codes 0 to 3 to display text, either for one code or as value-text
 * pairs.
 */
using System;

namespace ValraLin.Data.Cattle
{
    public class BreedPurpose
    {
        public const Int32 Beef = 0;
        public const Int32 Dairy = 1;
        public const Int32 Dual = 2;
        public const Int32 Other = 3;

        /// <summary>
        /// Any code outside 0 to 3 gives "Unknown".
        /// </summary>
        public static String ToString(Int32 val)
        {
            switch (val)
            {
                case Beef: return "Beef";
                case Dairy: return "Dairy";
                case Dual: return "Dual";
                case Other: return "Other";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Pairs are added in code order, with the same text as ToString.
        /// </summary>
        public static DisplayPairList<Int32> ValuePairs()
        {
            var res = new DisplayPairList<Int32>();

            res.Add(Beef, "Beef");
            res.Add(Dairy, "Dairy");
            res.Add(Dual, "Dual");
            res.Add(Other, "Other");

            return res;
        }
    }
}
