/*
 * Converts integer PD result codes (0 unknown, 1 positive, 2 negative) to and from text, and
 * builds value-text pair lists, one of which adds -1 as "N/A".
 */
using System;

namespace ValraLin.Data.Cattle.Enums
{
    public class PdResult
    {
        public const Int32 Unknown = 0;
        public const Int32 Positive = 1;
        public const Int32 Negative = 2;

        /// <summary>
        /// Exact, case-sensitive match; anything else, including null or "positive", becomes
        /// Unknown (0), never -1.
        /// </summary>
        public static Int32 Parse(String val)
        {
            switch (val)
            {
                case "Positive": return Positive;
                case "Negative": return Negative;
                default: return Unknown;
            }
        }



        /// <summary>
        /// Codes outside 0 to 2 also read as "Unknown".
        /// </summary>
        public static String ToString(Int32 val)
        {
            switch (val)
            {
                case Unknown: return "Unknown";
                case Positive: return "Positive";
                case Negative: return "Negative";
                default: return "Unknown";
            }
        }

        public static DisplayPairList<Int32> ValuePairs()
        {
            var res = new DisplayPairList<Int32>();

            res.Add( Unknown, "Unknown" );
            res.Add( Positive, "Positive" );
            res.Add( Negative, "Negative" );

            return res;
        }

        /// <summary>
        /// -1 as "N/A" comes first, ahead of the three real codes; Parse never produces it.
        /// </summary>
        public static DisplayPairList<Int32> ValuePairsAndNa()
        {
            var res = new DisplayPairList<Int32>();

            res.Add(-1, "N/A");
            res.Add( Unknown, "Unknown" );
            res.Add( Positive, "Positive" );
            res.Add( Negative, "Negative" );

            return res;
        }
    }
}
