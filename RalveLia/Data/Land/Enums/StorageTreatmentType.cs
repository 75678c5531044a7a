using ValraLin.Data;

namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Kinds of treatment given to a crop store; 10, cleaning, is what a new treatment and the
    /// TreatmentType column start at.
    /// </summary>
    public class StorageTreatmentType
    {
        public const int Cleaning = 10;
        public const int Insecticide = 20;
        public const int Fumigation = 30;
        public const int RodentControl = 40;
        public const int Other = 50;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Cleaning: return "Cleaning";
                case Insecticide: return "Insecticide";
                case Fumigation: return "Fumigation";
                case RodentControl: return "Rodent Control";
                case Other: return "Other";
                default: return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var list = new DisplayPairList<int>();
            foreach (var val in new[] { Cleaning, Insecticide, Fumigation, RodentControl, Other }) { list.Add(val, ToString(val)); }
            return list;
        }
    }
}
