/*
 * Three sheep concentrate levels stored as 0 to 2, offered only as a value/label list.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class SheepConcentrate
    {
        #region Constants
        public const int Intensive = 0;
        public const int Moderate = 1;
        public const int Extensive = 2;
        #endregion

        #region ValuePairs
        /// <summary>
        /// Each label names an intensity range, so Moderate (1) reads "Extensively to Moderately".
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(Intensive, "Moderately to Intensively");
            dpl.Add(Moderate,  "Extensively to Moderately");
            dpl.Add(Extensive, "Extensively");
            return dpl;
        }
        #endregion
    }
}
