/*
 * Defines two display codes starting at 1, each with a label, and a picker list of both.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class EbvDisplay
    {
        public const int RalveLia = 1;
        public const int Basco = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case RalveLia:
                    return "RalveLia";
                case Basco:
                    return "BASCO";
                // 0, the default of an unset int, falls here and reads as Unknown.
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(RalveLia, "RalveLia");
            list.Add(Basco, "BASCO");
            return list;
        }
    }
}
