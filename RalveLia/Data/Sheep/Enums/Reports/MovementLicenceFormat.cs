using ValraLin.Data;

namespace RalveLia.Data.Sheep.Enums.Reports
{
    /// <summary>
    /// Movement document layouts: 0 the LIS-1 (England), 1 EID Cymru (Wales), 2 the Scottish SAMU.
    /// </summary>
    public class MovementLicenceFormat
    {
        public const int England = 0;
        public const int Wales = 1;
        public const int Scotland = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            var list = new DisplayPairList<int>();
            list.Add(England, "England (LIS-1)");
            list.Add(Wales, "Wales (EID Cymru)");
            list.Add(Scotland, "Scotland (SAMU)");
            return list;
        }
    }
}
