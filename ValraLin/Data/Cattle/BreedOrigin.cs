/*
 * Maps integer breed-origin codes 0 to 4 to display text, either for one code or as value-text
 * pairs.
 */
using System;

namespace ValraLin.Data.Cattle
{
    public class BreedOrigin
    {
        public const Int32 Britain = 0;
        public const Int32 Ireland = 1;
        public const Int32 Scandinavia = 2;
        public const Int32 Europe = 3;
        public const Int32 Other = 4;

        /// <summary>
        /// Any code outside 0 to 4 gives "Unknown".
        /// </summary>
        public static String ToString(Int32 val)
        {
            switch (val)
            {
                case Britain: return "British";
                case Ireland: return "Irish";
                case Scandinavia: return "Scandinavia";
                case Europe: return "European";
                case Other: return "Other";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Pairs are added in code order, from 0 to 4; the text for code 2 differs from what
        /// ToString returns.
        /// </summary>
        public static DisplayPairList<Int32> ValuePairs()
        {
            var res = new DisplayPairList<Int32>();

            res.Add(Britain, "British");
            res.Add(Ireland, "Irish");
            res.Add(Scandinavia, "Scandinavian");
            res.Add(Europe, "European");
            res.Add(Other, "Other");

            return res;
        }
    }
}
