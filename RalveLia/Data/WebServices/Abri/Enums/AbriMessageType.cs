/*
 * Maps the integer kinds stored in the MessageType column to display names and builds a list of
 * value and name pairs for the known kinds.
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Abri.Enums
{
    /// <summary>
    /// Tells the kind of message held in the MessageType column; 0 is the column default.
    /// </summary>
    public class AbriMessageType
    {
        public const int Application = 0;
        public const int Weight = 1;
        /// <summary>
        /// The wrapper names share the same values, so ToString(WeightWrapper) returns "Weight".
        /// </summary>
        public const int ApplicationWrapper = Application, WeightWrapper = Weight;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Application:
                    return "Application";
                case Weight:
                    return "Weight";
                default:
                    // Any other value, such as 2 or -1, falls through to "Unknown".
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(Application, ToString(Application));
            result.Add(Weight, ToString(Weight));
            return result;
        }
    }
}
