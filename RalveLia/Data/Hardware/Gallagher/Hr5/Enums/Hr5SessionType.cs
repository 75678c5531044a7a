/*
 * Integer constants for the two HR5 session kinds, with a name lookup and a value-to-label list
 * built from the same two constants.
 */
using ValraLin.Data;


namespace RalveLia.Data.Hardware.Gallagher.Hr5.Enums
{
    public static class Hr5SessionType
    {
        #region Enummeration Values

        public const int Standard = 1;
        public const int Mothering = 2;
        #endregion

        public static string ToString(int val)
        {
            switch (val)
            {
                case Standard: return "Standard";
                case Mothering: return "Mothering";
                // Any other value, including 0, maps to "Unknown".
                default: return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var list = new DisplayPairList<int>();
            list.Add(Standard, "Standard");
            list.Add(Mothering, "Mothering");
            return list;
        }
    }
}
