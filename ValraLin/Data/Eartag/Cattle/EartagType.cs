/*
 * Classifies a cattle eartag string by pattern into one of five regional codes or FreeText. It
 * also maps codes to short or long display labels, either singly or as display-pair lists. The two
 * Irish codes share their labels, as do the two Northern Irish codes, so a label alone cannot tell
 * their formats apart.
 */
using System.Text.RegularExpressions;

namespace ValraLin.Data.Eartag.Cattle
{
    public static class EartagType
    {
        public const int British = 10;

        public const int NorthernIrishUk = 11;
        public const int EireIe = 12;
        public const int Eire372 = 13;
        public const int NorthernIrishXi = 14;

        public const int FreeText = 99;

        /// <summary>
        /// Patterns are tested in order and need the exact upper-case form without spaces. Null
        /// input makes Regex.IsMatch throw ArgumentNullException.
        /// </summary>
        public static int FromEartag(string eartag)
        {
            // UK9 - Northern Irish.
            if (Regex.IsMatch(eartag, "^UK9[0-9]{11}$"))
            {
                // UK9 must be checked before British because such a tag also fits the British
                // pattern: UK912345678901 is UK followed by twelve digits.
                return NorthernIrishUk;
            }

            // British.
            if (Regex.IsMatch(eartag, "^UK[0-9]{12}$"))
            {
                return British;
            }

            // Eire IE.
            if (Regex.IsMatch(eartag, "^IE[0-9]{12}$"))
            {
                return EireIe;
            }

            // Eire 372.  Cows normally, not sheep? Should not re-issue in 372?
            if (Regex.IsMatch(eartag, "^372[0-9]{12}$"))
            {
                return Eire372;
            }

            // XI0 - Northern Irish.
            if (Regex.IsMatch(eartag, "^XI0[0-9]{11}$"))
            {
                return NorthernIrishXi;
            }

            // Anything else lands here, including lower-case or spaced input.
            return FreeText;
        }

        public static string ToShortString(int val)
        {
            switch (val)
            {
                case British:
                    return "UK";

                case NorthernIrishUk:
                    return "NI";

                case EireIe:
                    return "IE";

                case Eire372:
                    return "IE";

                case NorthernIrishXi:
                    return "NI";

                case FreeText:
                    return "FT";
            }

            // Any code outside the six constants, such as 0, gives "Unknown".
            return "Unknown";
        }

        public static string ToLongString(int val)
        {
            switch (val)
            {
                case British:
                    return "British";

                case NorthernIrishUk:
                    return "Northern Irish";

                case EireIe:
                    return "Irish";

                case Eire372:
                    return "Irish";

                case NorthernIrishXi:
                    return "Northern Irish";

                case FreeText:
                    return "Free Text";
            }

            return "Unknown";
        }



        /// <summary>
        /// Labels match ToShortString, so IE and NI each appear twice with different values.
        /// </summary>
        public static DisplayPairList<int> ShortValuePairs()
        {
            var bag = new DisplayPairList<int>();
            bag.Add(British, "UK");
            bag.Add(NorthernIrishUk, "NI");
            bag.Add(EireIe, "IE");
            bag.Add(Eire372, "IE");
            bag.Add(NorthernIrishXi, "NI");
            bag.Add(FreeText, "FT");
            return bag;
        }

        public static DisplayPairList<int> LongValuePairs()
        {
            var bag = new DisplayPairList<int>();
            bag.Add(British, "British");
            bag.Add(NorthernIrishUk, "Northern Irish");
            bag.Add(EireIe, "Irish");
            bag.Add(Eire372, "Irish");
            bag.Add(NorthernIrishXi, "Northern Irish");
            bag.Add(FreeText, "Free Text");
            return bag;
        }
    }
}
