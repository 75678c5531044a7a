/*
 * Int codes for a TbTestStage: Pending is 1, while Complete and Cancelled are 100 and 101, leaving
 * 2–99 unused. 0 and any other value give "Unknown".
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class TbTestStage
    {
        public const int Pending = 1;
        public const int Complete = 100;
        public const int Cancelled = 101;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Pending:
                    return "Pending";
                case Complete:
                    return "Complete";
                case Cancelled:
                    return "Cancelled";
            }
            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(Pending, "Pending");
            list.Add(Complete, "Complete");
            list.Add(Cancelled, "Cancelled");

            return list;
        }
    }
}
