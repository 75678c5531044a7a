/*
 * Two identifier kinds, Eartag (0), labelled "Eartag Ending", and ManagementTag (1). ManagementTag
 * is 1 here, while ManagementType.ManagementTag is 0.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class VidType
    {
        public const int Eartag = 0;
        public const int ManagementTag = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Eartag:
                    return "Eartag Ending";
                case ManagementTag:
                    return "Management Tag";
            }
            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(Eartag, "Eartag Ending");
            list.Add(ManagementTag, "Management Tag");

            return list;
        }
    }
}
