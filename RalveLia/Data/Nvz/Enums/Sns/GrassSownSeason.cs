/*
 * Sowing choices for grass, stored as 0 to 2, with a label lookup and a pick list using the same
 * three labels.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class GrassSownSeason
    {
        #region Constants
        public const int Autumn = 0;
        public const int Spring = 1;
        public const int Sward = 2;
        #endregion

        #region ToString
        /// <summary>
        /// Sward (2) is labelled as grass/clover swards, not a sowing season; any value above 2 or
        /// below 0 gives "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Autumn : return "Autumn sown";
                case Spring: return "Spring sown";
                case Sward: return "Grass/clover swards";
                default: return "Unknown";
            }
        }
        #endregion

        #region ValuePairs
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(Autumn,  "Autumn sown");
            dpl.Add(Spring, "Spring sown");
            dpl.Add(Sward, "Grass/clover swards");
            return dpl;
        }
        #endregion
    }
}
