using ValraLin.Data;

namespace RalveLia.Data.Sheep.Enums.Reports
{
    /// <summary>
    /// What the profit report covers: one flock, the farm, or both.
    /// </summary>
    public class ProfitReportFormat
    {
        public const int Flock = 0;
        public const int Farm = 1;
        public const int FlockAndFarm = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            var list = new DisplayPairList<int>();
            list.Add(Flock, "Flock");
            list.Add(Farm, "Farm");
            list.Add(FlockAndFarm, "Flock and Farm");
            return list;
        }
    }
}
