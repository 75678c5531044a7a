/*
 * Two grass ley lengths stored as 0 and 1, labelled by duration in years for lookup and selection.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class GrassLey
    {
        #region Constants
        public const int ShortTerm  = 0;
        public const int MediumTerm = 1;
        #endregion

        #region ToString
        /// <summary>
        /// Only 0 and 1 have labels; any other int yields "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case ShortTerm : return "1-2 year leys";
                case MediumTerm: return "3-5 year leys";
                default: return "Unknown";
            }
        }
        #endregion

        #region ValuePairs
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(ShortTerm,  "1-2 year leys");
            dpl.Add(MediumTerm, "3-5 year leys");
            return dpl;
        }
        #endregion
    }
}
