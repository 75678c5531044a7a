/*
 * Integer codes for portal cattle session types, with their display pairs.
 */
using ValraLin.Data;

namespace RalveLia.Data.Portal.Enums
{
    public static class SessionType
    {
        public const int Generic = 0;
        public const int Treatment = 1;
        public const int Movement = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            var pairs = new DisplayPairList<int>();
            // Generic is shown to users as "Standard", not under its constant name.
            pairs.Add(Generic, "Standard");
            pairs.Add(Treatment, "Treatment");
            pairs.Add(Movement, "Movement");
            return pairs;
        }
    }
}
