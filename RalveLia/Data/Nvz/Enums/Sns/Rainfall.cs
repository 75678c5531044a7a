/*
 * Three rainfall bands stored as 0 to 2; the list labels give the millimetre limits, with 600 to
 * 700 as the middle band.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class Rainfall
    {
        #region Constants
        public const int Low     = 0;
        public const int Medium  = 1;
        public const int High    = 2;
        #endregion

        #region ValuePairs
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(Low,    "Low (under 600mm)");
            dpl.Add(Medium, "Medium (600-700mm)");
            dpl.Add(High,   "High (over 700mm)");
            return dpl;
        }
        #endregion
    }
}
