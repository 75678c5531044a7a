/*
 * Two layout choices for the nitrogen maximum limit report, stored as 0 and 1, each with one label
 * shared by ToString and ValuePairs.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Reports
{
    public class NitrogenMaxLimitFormat
    {
        #region Constants
        public const int ProForma = 0;
        public const int Condensed = 1;
        #endregion

        #region ToString
        /// <summary>
        /// Values other than 0 and 1 fall through to "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case ProForma  : return "Guidance Pro Forma";
                case Condensed : return "Condensed Pro Forma";
                default: return "Unknown";
            }
        }
        #endregion

        #region ValuePairs
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(ProForma,   "Guidance Pro Forma");
            dpl.Add(Condensed,  "Condensed Pro Forma");
            return dpl;
        }
        #endregion
    }
}
