/*
 * Single identifier type, MTag (0), labelled "Management Tag"; ToString gives "Unknown" for any
 * other int.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class NmrIdType
    {
        public const int MTag = 0;

        public static string ToString(int val)
        {
            if (val == MTag)
                return "Management Tag";

            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(MTag, "Management Tag");

            return list;
        }
    }
}
