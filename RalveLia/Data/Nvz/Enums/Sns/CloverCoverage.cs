/*
 * Four clover cover bands stored as ints 0 to 3, each mapped to a percentage range label.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class CloverCoverage
    {
        #region Constants
        public const int None = 0;
        public const int Low = 1;
        public const int Medium = 2;
        public const int High = 3;
        #endregion

        #region ToString
        /// <summary>
        /// The int is a band index, not a percentage: Medium is 2 and reads "30-50% cover"; values
        /// above 3 or below 0 give "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case None : return "0-20% cover";
                case Low  : return "20-30% cover";
                case Medium: return "30-50% cover";
                case High: return "50-60% cover";
                default: return "Unknown";
            }
        }
        #endregion

        #region ValuePairs
        /// <summary>
        /// Adds all four bands in numeric order, with the same labels as ToString.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(None,"0-20% cover");
            dpl.Add(Low, "20-30% cover");
            dpl.Add(Medium, "30-50% cover");
            dpl.Add(High, "50-60% cover");
            return dpl;
        }
        #endregion
    }
}
