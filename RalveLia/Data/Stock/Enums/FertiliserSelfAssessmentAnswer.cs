/*
 * Maps the three answer codes of a fertiliser self-assessment to their labels and builds a Yes,
 * No, N/A pick list from them.
 */
using ValraLin.Data;

namespace RalveLia.Data.Stock.Enums
{
    public class FertiliserSelfAssessmentAnswer
    {
        public const int Yes = 0;
        public const int No = 1;
        public const int Na = 2;

        /// <summary>
        /// Na shows as "N/A", and any code outside 0 to 2 shows as "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Yes:
                    return "Yes";

                case No:
                    return "No";

                case Na:
                    return "N/A";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Each call builds a fresh list in code order, with labels taken from ToString.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(Yes, ToString(Yes));
            result.Add(No, ToString(No));
            result.Add(Na, ToString(Na));
            return result;
        }
    }
}
