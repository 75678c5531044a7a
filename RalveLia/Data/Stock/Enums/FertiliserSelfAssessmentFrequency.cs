/*
 * Maps how-often codes for a fertiliser self-assessment to labels. Its pick list, unlike the
 * answer list, includes the Unknown code as a selectable entry.
 */
using ValraLin.Data;

namespace RalveLia.Data.Stock.Enums
{
    public class FertiliserSelfAssessmentFrequency
    {
        public const int Unknown = 0;
        public const int Daily = 1;
        public const int Weekly = 2;
        public const int Monthly = 3;

        /// <summary>
        /// Unknown (0) and any code outside 0 to 3 both give "Unknown", so the label alone cannot
        /// tell them apart.
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Unknown:
                    return "Unknown";

                case Daily:
                    return "Daily";

                case Weekly:
                    return "Weekly";

                case Monthly:
                    return "Monthly";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Unknown is listed first, followed by Daily, Weekly and Monthly.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(Unknown, ToString(Unknown));
            result.Add(Daily, ToString(Daily));
            result.Add(Weekly, ToString(Weekly));
            result.Add(Monthly, ToString(Monthly));
            return result;
        }
    }
}
