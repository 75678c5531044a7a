/*
 * Integer constants for caesarean type, with labels and a value/text list that can leave out the
 * N/A entry.
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Abri.Enums
{
    public class AbriCaesareanType
    {
        public const int Na = 0;
        public const int Elective = 1;
        public const int NonElective = 2;

        /// <summary>
        /// Na shows as "N/A", and any unlisted value shows as "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Na:
                    return "N/A";
                case Elective:
                    return "Elective";
                case NonElective:
                    return "Non elective";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// With includeNa false, the list has only Elective and NonElective. A pick from it can
        /// then never be 0.
        /// </summary>
        public static DisplayPairList<int> ValuePairs(bool includeNa)
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            if (includeNa) { result.Add(Na, ToString(Na)); }
            result.Add(Elective, ToString(Elective));
            result.Add(NonElective, ToString(NonElective));

            return result;
        }
    }
}
