/*
 * Maps horn status codes 0 to 5 to display text and a pick list, and tells which codes count as
 * polled.
 */
using ValraLin.Data;


namespace RalveLia.Data.Cattle.Enums
{
    /*********************
     * POLLED ENUM
     *********************/

    public class Polled
    {

        public const int NA = 0;
        public const int PolledHetro = 1;
        public const int Scurred = 2;
        public const int DeHorned = 3;
        public const int Horned = 4;
        public const int PolledHomo = 5;

        public static string ToString(int val)
        {
            switch (val)
            {
                case NA: return "N/A";
                case PolledHetro: return "Polled (Heterozygous)";
                case Scurred: return "Scurred";
                case DeHorned: return "De-Horned";
                case Horned: return "Horned";
                case PolledHomo: return "Polled (Homozygous)";

                default: return "Unknown";
            }
        }

        /// <summary>
        /// The list order differs from numeric order: Horned comes second, so a screen shows it
        /// before the two polled kinds.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(NA, "N/A");
            pairs.Add(Horned, "Horned");
            pairs.Add(PolledHetro, "Polled (Heterozygous)");
            pairs.Add(PolledHomo, "Polled (Homozygous)");
            pairs.Add(Scurred, "Scurred");
            pairs.Add(DeHorned, "De-Horned");

            return pairs;
        }

        /// <summary>
        /// True only for the heterozygous and homozygous polled codes. Scurred, DeHorned, Horned
        /// and NA all return false.
        /// </summary>
        public static bool IsPolled(int val)
        {
            if (val == PolledHetro || val == PolledHomo) { return true; }

            return false;
        }

    }
}
