using ValraLin.Data;

namespace RalveLia.Data.Sheep.Enums.Reports
{
    /// <summary>
    /// Layouts of the holding register; Version 2 is the one printed.
    /// </summary>
    public class HoldingRegisterFormat
    {
        public const int Version2 = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            var list = new DisplayPairList<int>();
            list.Add(Version2, "Holding Register (Version 2)");
            return list;
        }
    }
}
