/*
 * Maps the three weight type codes, starting at 1, to display text and a matching pick list.
 */
using ValraLin.Data;


namespace RalveLia.Data.Cattle.Enums
{
    /*********************
     * WEIGHT TYPE ENUM
     *********************/

    public class WeightType
    {

        public const int Birth = 1;
        public const int First = 2;
        public const int Last = 3;

        /// <summary>
        /// 0 is not a weight type, so 0, like any other unlisted code, shows as "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Birth: return "Birth Weight";
                case First: return "First Weight";
                case Last: return "Last Weight";

                default: return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(Birth, "Birth Weight");
            pairs.Add(First, "First Weight");
            pairs.Add(Last, "Last Weight");

            return pairs;
        }

    }
}
