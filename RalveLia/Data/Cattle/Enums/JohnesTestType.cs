/*
 * Holds the one JohnesTestType value, Elisa (1), with its "ELISA" label for ToString and
 * ValuePairs; any other int gives "Unknown".
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class JohnesTestType
    {
        public const int Elisa = 1;

        public static int Parse(string val)
        {
            // Both branches return Elisa, so every non-null input gives 1. val must not be null
            // because ToUpperInvariant is called on it.
            if (val.ToUpperInvariant() == "ELISA ")
                return Elisa;

            // default
            return Elisa;
        }

        public static string ToString(int val)
        {
            if (val == Elisa)
                return "ELISA";

            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(Elisa, "ELISA");

            return list;
        }
    }
}
