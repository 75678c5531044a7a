/*
 * Three find modes as int constants with display labels; All (0) searches eartag, management tag
 * and name together, and the other two search one field each.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public static  class ConsoleFindType
    {
        public const int All = 0;
        public const int EartagEnds = 1;
        public const int ManagementTag = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(All, "Earatg, management tag & name");
            list.Add(EartagEnds, "Eartag ending");
            list.Add(ManagementTag, "Management tag");

            return list;
        }
    }
}
