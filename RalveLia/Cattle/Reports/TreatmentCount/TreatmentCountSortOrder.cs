using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    /// <summary>
    /// Codes for the order of the animals in the treatment count report.
    /// </summary>
    public class TreatmentCountSortOrder
    {
        public const int Eartag = 0;
        public const int ManagementTag = 1;
        public const int MostTreated = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Eartag, "Eartag");
            valuePairs.Add(ManagementTag, "Management Tag");
            valuePairs.Add(MostTreated, "Most Treated First");
            return valuePairs;
        }
    }
}
