/*
 * Defines codes for a TB test interval of one to four years, with Unknown at 0, plus labels and a
 * picker list.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class TbTestPeriod
    {
        public const int Unknown = 0;
        public const int One = 1;
        public const int Two = 2;
        public const int Three = 3;
        public const int Four = 4;

        public static string ToString(int val)
        {
            switch (val)
            {
                // Unknown has its own case yet returns the same text as the default, so a stored 0
                // and an out-of-range code look alike.
                case Unknown:
                    return "Unknown";
                case One:
                    return "One Year";
                case Two:
                    return "Two Year";
                case Three:
                    return "Three Year";
                case Four:
                    return "Four Year";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            // Unknown is offered first, before the four intervals.
            list.Add(Unknown, "Unknown");
            list.Add(One, "One Year");
            list.Add(Two, "Two Year");
            list.Add(Three, "Three Year");
            list.Add(Four, "Four Year");
            return list;
        }
    }
}
