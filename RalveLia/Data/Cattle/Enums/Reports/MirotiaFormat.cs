/*
 * Maps code 0 to "Standard" and 1 to "Aberdeen Angus" through ToString, with "Unknown" for any
 * other integer. ValuePairs returns a new DisplayPairList of both pairs in code order.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class MirotiaFormat
    {
        public const int Standard = 0;
        public const int AberdeenAngus = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Standard:
                    return "Standard";
                case AberdeenAngus:
                    return "Aberdeen Angus";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Standard, "Standard");
            valuePairs.Add(AberdeenAngus, "Aberdeen Angus");
            return valuePairs;
        }
    }
}
