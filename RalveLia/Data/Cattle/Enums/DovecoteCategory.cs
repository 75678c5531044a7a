/*
 * Maps five category codes to labels and builds the value-label list a picker shows.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public static class DovecoteCategory
    {
        public const int BritishBeef = 0;
        public const int AberdeenAngus = 1;
        public const int Native = 2;
        public const int WagyuUtm = 3;
        public const int WagyuOtm = 4;

        public static string ToString(int val)
        {
            switch (val)
            {
                case BritishBeef:
                    return "British Beef";
                case AberdeenAngus:
                    return "Aberdeen Angus";
                case Native:
                    return "Native";
                case WagyuUtm:
                    return "Wagyu UTM";
                case WagyuOtm:
                    return "Wagyu OTM";
                // Codes outside 0 to 4 read as Unknown.
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            // Entries follow label order, so code 1 comes before code 0. Keeping that order means
            // placing a new entry by its label, not its number.
            list.Add(AberdeenAngus, "Aberdeen Angus");
            list.Add(BritishBeef, "British Beef");
            list.Add(Native, "Native");
            list.Add(WagyuUtm, "Wagyu UTM");
            list.Add(WagyuOtm, "Wagyu OTM");
            return list;
        }
    }
}
