/*
 * Grass production types stored as ints 0 to 5, offered through a value/label list with no
 * ToString.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class GrassProductionType
    {
        #region Constants
        public const int Establishment = 0;
        public const int EstablishmentSpring = 1;
        public const int Dairy = 2;
        public const int Beef = 3;
        public const int Sheep = 4;
        public const int Hay = 5;
        #endregion

        #region ValuePairs
        /// <summary>
        /// EstablishmentSpring (1) is not added, so the list holds five entries and jumps from 0 to
        /// 2.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(Establishment, "Establishment");
            dpl.Add(Dairy, "Dairy Production");
            dpl.Add(Beef, "Beef Production");
            dpl.Add(Sheep, "Sheep Production");
            dpl.Add(Hay,"Hay");
            return dpl;
        }
        #endregion
    }
}
