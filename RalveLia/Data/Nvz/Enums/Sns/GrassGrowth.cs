/*
 * Five grass growth classes stored as ints 0 (VeryPoor) to 4 (VeryGood), with a label lookup and
 * two pick lists, one full and one without the poor classes.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class GrassGrowth
    {
        #region Constants
        public const int VeryPoor = 0;
        public const int Poor     = 1;
        public const int Average  = 2;
        public const int Good     = 3;
        public const int VeryGood = 4;
        #endregion

        #region ToString
        /// <summary>
        /// Labels match those in both lists; any value outside 0 to 4 returns "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case VeryPoor : return "Very Poor";
                case Poor     : return "Poor";
                case Average  : return "Average";
                case Good     : return "Good";
                case VeryGood : return "Very Good";
                default: return "Unknown";
            }
        }
        #endregion

        #region ValuePairs
        /// <summary>
        /// Entries are added from best to worst, 4 down to 0, the reverse of the numeric order.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(VeryGood, "Very Good");
            dpl.Add(Good,     "Good");
            dpl.Add(Average,  "Average");
            dpl.Add(Poor,     "Poor");
            dpl.Add(VeryPoor, "Very Poor");
            return dpl;
        }

        /// <summary>
        /// Same order as ValuePairs but stops at Average, leaving out Poor (1) and VeryPoor (0), so
        /// only 4, 3 and 2 can be chosen.
        /// </summary>
        public static DisplayPairList<int> ValuePairsNotPoor()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(VeryGood, "Very Good");
            dpl.Add(Good,     "Good");
            dpl.Add(Average,  "Average");
            return dpl;
        }
        #endregion
    }
}
