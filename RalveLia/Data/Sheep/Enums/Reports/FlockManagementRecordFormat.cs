using ValraLin.Data;

namespace RalveLia.Data.Sheep.Enums.Reports
{
    /// <summary>
    /// What the flock management record covers: one flock (1), one holding (2) or one flock on one holding (3); 0 is none chosen.
    /// </summary>
    public class FlockManagementRecordFormat
    {
        public const int Flock = 1;
        public const int Holding = 2;
        public const int FlockAndHolding = 3;

        public static DisplayPairList<int> ValuePairs()
        {
            var list = new DisplayPairList<int>();
            list.Add(Flock, "Flock");
            list.Add(Holding, "Holding");
            list.Add(FlockAndHolding, "Flock and Holding");
            return list;
        }
    }
}
