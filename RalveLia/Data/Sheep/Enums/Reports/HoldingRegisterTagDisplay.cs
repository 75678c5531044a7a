using ValraLin.Data;

namespace RalveLia.Data.Sheep.Enums.Reports
{
    /// <summary>
    /// How the holding register shows each event's tags: all of them, cut to the set length, or not at all ("-").
    /// </summary>
    public class HoldingRegisterTagDisplay
    {
        public const int All = 0;
        public const int Truncated = 1;
        public const int None = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            var list = new DisplayPairList<int>();
            list.Add(All, "All Tags");
            list.Add(Truncated, "Truncated");
            list.Add(None, "None");
            return list;
        }
    }
}
