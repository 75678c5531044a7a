/*
 * Dry-matter percentage choices stored as int constants equal to the percentage, so Six is 6 and
 * reads "6% DM", with a label lookup and separate cattle and pig pick lists.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Rb209
{
    public class DryMatter
    {
        #region Constants

        public const int Zero = 0;
        public const int Two  = 2;
        public const int Four = 4;
        public const int Six  = 6;
        public const int Ten  = 10;
        
        #endregion

        #region ToString
        public static string ToString(int val)
        {
            switch (val)
            {
                case Zero: return "0% DM";
                case Two: return "2% DM";
                case Four: return "4% DM";
                case Six: return "6% DM";
                case Ten: return "10% DM";
                default: return "Unknown";
            }
        }
        #endregion

        #region ValuePairs
        /// <summary>
        /// Cattle get 2, 6 and 10; Zero and Four are not offered in this list.
        /// </summary>
        public static DisplayPairList<int> CattleValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(Two, "2% DM");
            dpl.Add(Six, "6% DM");
            dpl.Add(Ten, "10% DM");
            return dpl;
        }
        /// <summary>
        /// Pigs get 2, 4 and 6, so Ten has a ToString label but is not offered here.
        /// </summary>
        public static DisplayPairList<int> PigValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(Two, "2% DM");
            dpl.Add(Four, "4% DM");
            dpl.Add(Six, "6% DM");
            return dpl;
        }
        #endregion
    }
}
