/*
 * Classifies a sheep eartag as British or FreeText and maps those two codes to short or long
 * labels, either singly or as display-pair lists.
 */
using System.Text.RegularExpressions;

namespace ValraLin.Data.Eartag.Sheep
{
    public static class EartagType
    {
        public const int British = 10;
        public const int FreeText = 99;

        /// <summary>
        /// Three UK shapes count as British: UK plus 11 or 12 digits, UK0 plus six digits, and UK
        /// plus six digits. Anything else, including null-free but spaced or lower-case input, is
        /// FreeText.
        /// </summary>
        public static int FromEartag(string eartag)
        {
            // UK only.
            if (Regex.IsMatch(eartag, "^UK[0-9]{11,12}$"))
            {
                return British;
            }

            // This covers scanned ewes that start 0 with single digit 1 eartags.
            if (Regex.IsMatch(eartag, "^UK0[0-9]{6}$"))
            {
                // This pattern is UK plus seven digits starting with 0, for example UK0123456, and
                // the other two patterns do not accept seven digits.
                return British;
            }

            //  This covers scanned ewes that only have 6 digits, not 11/12.
            if (Regex.IsMatch(eartag, "^UK[0-9]{6}$"))
            {
                return British;
            }

            return FreeText;
        }

        public static string ToShortString(int val)
        {
            switch (val)
            {
                case British:
                    return "UK";

                case FreeText:
                    return "FT";
            }

            // Codes other than 10 and 99 give "Unknown".
            return "Unknown";
        }

        public static string ToLongString(int val)
        {
            switch (val)
            {
                case British:
                    return "British";

                case FreeText:
                    return "Free Text";
            }

            return "Unknown";
        }

        public static DisplayPairList<int> ShortValuePairs()
        {
            var bag = new DisplayPairList<int>();
            bag.Add(British, "UK");
            bag.Add(FreeText, "FT");
            return bag;
        }

        public static DisplayPairList<int> LongValuePairs()
        {
            var bag = new DisplayPairList<int>();
            bag.Add(British, "British");
            bag.Add(FreeText, "Free Text");
            return bag;
        }
    }
}
