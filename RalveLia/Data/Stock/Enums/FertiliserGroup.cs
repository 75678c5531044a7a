/*
 * Gives integer codes for a coarse fertiliser grouping, with display names. ValuePairs builds its
 * pick list from the same names that ToString returns, so the list text and single lookups stay in
 * step.
 */
using ValraLin.Data;

namespace RalveLia.Data.Stock.Enums
{
    /// <summary>
    /// A simple group of <see cref="FertiliserType"/> covering all, manufactured and organic.
    /// </summary>
    public class FertiliserGroup
    {
        public const int All = 0;
        public const int Manufactured = 1;
        public const int Organic = 3;

        /// <summary>
        /// Any code that is not one of the three constants, such as 2, is named "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case All:
                    return "All";

                case Manufactured:
                    return "Manufactured";

                case Organic:
                    return "Organic";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Entries come out in All, Manufactured, Organic order, and a new list is built on each
        /// call.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(All, ToString(All));
            result.Add(Manufactured, ToString(Manufactured));
            result.Add(Organic, ToString(Organic));
            return result;
        }
    }
}
