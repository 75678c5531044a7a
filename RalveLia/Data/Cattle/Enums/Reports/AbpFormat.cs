/*
 * Turns the four format codes into text: ToString labels a single code and falls back to
 * "Unknown", while ValuePairs builds a new DisplayPairList of all four codes with identical
 * labels.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class AbpFormat
    {
        public const int Standard = 0;
        public const int Under48M = 1;
        public const int WestCountry = 2;
        public const int AberdeenAngus = 3;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Standard:
                    return "Standard";
                case AberdeenAngus:
                    return "Aberdeen Angus";
                case WestCountry:
                    return "West Country";
                case Under48M:
                    return "Under 48M";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// The list runs Standard, Aberdeen Angus, West Country, Under 48M, which is codes 0, 3, 2,
        /// 1, so list position is not the code value.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Standard, "Standard");
            valuePairs.Add(AberdeenAngus, "Aberdeen Angus");
            valuePairs.Add(WestCountry, "West Country");
            valuePairs.Add(Under48M, "Under 48M");
            return valuePairs;
        }
    }
}
