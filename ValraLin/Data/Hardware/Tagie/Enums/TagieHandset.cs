/*
 * Integer codes for Tag-ie handset models 1 to 4, with display names and a parser for raw model
 * text.
 */
namespace ValraLin.Data.Hardware.Tagie.Enums
{
    public class TagieHandset
    {
        /// <summary>
        /// These run from 1 to 4 and are separate from the HardwareDevice ids, where Tag-ie 1 is 3
        /// and Tag-ie 2 is 10.
        /// </summary>
        public const int Tagie1 = 1;
        public const int Tagie2 = 2;
        public const int Tagie3 = 3;
        public const int Tagie4 = 4;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Tagie1: return "Tag-ie1";
                case Tagie2: return "Tag-ie2";
                case Tagie3: return "Tag-ie3";
                case Tagie4: return "Tag-ie4";
                default: return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var pairs = new DisplayPairList<int>();
            pairs.Add(Tagie1, ToString(Tagie1));
            pairs.Add(Tagie2, ToString(Tagie2));
            pairs.Add(Tagie3, ToString(Tagie3));
            pairs.Add(Tagie4, ToString(Tagie4));
            return pairs;
        }

        public static int Parse(string raw)
        {
            // Only the exact, case-sensitive text Tagie-4 gives Tagie4; anything else, including
            // null and ToString output such as Tag-ie4, gives Tagie2.
            if (raw == "Tagie-4") return Tagie4;
            return Tagie2;
        }
    }
}
