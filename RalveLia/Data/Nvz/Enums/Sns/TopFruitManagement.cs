/*
 * Two top fruit management choices stored as 0 and 1, offered only through a value/label list with
 * no ToString.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class TopFruitManagement
    {
        #region Constants
        public const int GrassHerbicideStrip     = 0;
        public const int OverallGrass  = 1;
        #endregion

        #region ValuePairs
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(GrassHerbicideStrip,    "Grass/Herbicide Strip");
            dpl.Add(OverallGrass, "Overall Grass");
            return dpl;
        }
        #endregion
    }
}
