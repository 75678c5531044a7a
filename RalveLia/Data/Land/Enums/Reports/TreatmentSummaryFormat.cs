using ValraLin.Data;

namespace RalveLia.Data.Land.Enums.Reports
{
    /// <summary>
    /// Layouts of the treatment summary report; Create.TreatmentSummary treats any other value as
    /// Summary.
    /// </summary>
    public class TreatmentSummaryFormat
    {
        #region Constants
        public const int Summary = 1;
        public const int Detail = 2;
        public const int Ofg = 3;
        #endregion

        #region ToString
        public static string ToString(int val)
        {
            switch (val)
            {
                case Summary: return "Summary";
                case Detail: return "Detailed";
                case Ofg: return "Organic Farmers & Growers";
                default: return "Unknown";
            }
        }
        #endregion

        #region ValuePairs
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(Summary, ToString(Summary));
            dpl.Add(Detail, ToString(Detail));
            dpl.Add(Ofg, ToString(Ofg));
            return dpl;
        }
        #endregion
    }
}
