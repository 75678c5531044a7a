/*
 * Stores LERAP categories as single characters. The int-typed ToString and ValuePairs receive them
 * through the implicit widening from char to int, so 'A' travels as 65.
 */
using ValraLin.Data;

namespace RalveLia.Data.Stock.Enums
{
    /// <summary>
    /// Local Environment Risk Assessment for Pesticides.
    /// </summary>
    public class LerapCategory
    {
        public const char Unknown = '\0';
        public const char None = ' ';
        public const char A = 'A';
        public const char B = 'B';

        /// <summary>
        /// A '\0' and any unmatched code both give "Unknown", while the blank ' ' gives "N/A".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Unknown:
                    return "Unknown";

                case None:
                    return "N/A";

                case A:
                    return "A";

                case B:
                    return "B";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Unknown is left out, so only N/A, A and B can be picked, although ToString still names a
        /// '\0'.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(None, ToString(None));
            result.Add(A, ToString(A));
            result.Add(B, ToString(B));
            return result;
        }
    }
}
