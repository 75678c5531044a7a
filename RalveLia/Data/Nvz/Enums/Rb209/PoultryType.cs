/*
 * Two poultry manure kinds stored as ints 0 and 1, with a label lookup and a value/label list
 * whose labels match ToString.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Rb209
{
    public class PoultryType
    {
        #region Constants
        public const int Layer = 0;
        public const int Broiler = 1;
        #endregion

        #region ToString
        /// <summary>
        /// Any int other than 0 or 1 returns "Unknown" rather than throwing.
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Layer : return "Layer manure";
                case Broiler: return "Broiler/turkey litter";
                default: return "Unknown";
            }
        }
        #endregion

        #region ValuePairs
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(Layer,  "Layer manure");
            dpl.Add(Broiler, "Broiler/turkey litter");
            return dpl;
        }
        #endregion
    }
}
