/*
 * Converts sex values between the integer codes 0, 1 and 2, free text, single initials and display
 * labels for selection lists.
 */
using System;

namespace ValraLin.Data.Enums
{
    public class CyvirenSex
    {
        public const int Unknown = 0;
        public const int Male = 1;
        public const int Female = 2;

        /// <summary>
        /// Only the first letter counts, compared case-insensitively: "female" gives 2, "m" gives
        /// 1, and null, empty or "X" give 0.
        /// </summary>
        public static int Parse(string val)
        {
            if (val == null) { return Unknown; }
            if (val.ToUpper().StartsWith("M")) { return Male; }
            if (val.ToUpper().StartsWith("F")) { return Female; }
            return Unknown;
        }
        public static string ToInitial(int val)
        {
            switch (val)
            {
                case Unknown: return "U";
                case Male: return "M";
                case Female: return "F";
                default: return "U";
            }
        }
        /// <summary>
        /// Unknown (0) displays as "-", while any out-of-range code displays as "Unknown";
        /// ToInitial gives "U" for both, and ValuePairs can leave out the 0 entry.
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Unknown: return "-";
                case Male: return "Male";
                case Female: return "Female";
                default: return "Unknown";
            }
        }
        public static DisplayPairList<int> ValuePairs(bool includeUnknown = true)
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            if(includeUnknown) { result.Add(Unknown, ToString(Unknown)); }
            result.Add(Male, ToString(Male));
            result.Add(Female, ToString(Female));
            return result;
        }
    }
}
