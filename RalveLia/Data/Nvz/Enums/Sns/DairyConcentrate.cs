/*
 * Dairy concentrate bands stored as ints 0 to 7, offered only through a value/label list; the
 * class has no ToString.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class DairyConcentrate
    {
        #region Constants
        public const int FourPointFour  = 0;
        public const int ThreePointSeven = 1;
        public const int TwoPointTwo = 2;
        public const int OnePointFive = 3;
        public const int ZeroPointNine_Six = 4;
        public const int ZeroPointNine_Four = 5;
        public const int ZeroPointFive_Four = 6;
        public const int ZeroPointFive_Five = 7;
        #endregion

        #region ValuePairs
        /// <summary>
        /// Each label pairs a range with a figure after the slash, for example TwoPointTwo (2)
        /// shows "6,000-8,000/2.2"; the stored int is only the position 0 to 7, not that figure.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(FourPointFour, "8,000-10,000/4.4");
            dpl.Add(ThreePointSeven, "8,000-10,000/3.7");
            dpl.Add(TwoPointTwo, "6,000-8,000/2.2");
            dpl.Add(OnePointFive, "6,000-8,000/1.5");
            dpl.Add(ZeroPointNine_Six, "6,000-8,000/0.9");
            dpl.Add(ZeroPointNine_Four, "4,000-6,000/0.9");
            dpl.Add(ZeroPointFive_Four, "4,000-6,000/0.6");
            dpl.Add(ZeroPointFive_Five, "Extended grazing/0.5");
            return dpl;
        }
        #endregion
    }
}
