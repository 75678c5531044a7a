/*
 * Harvest price basis codes 0 to 4, turned into lowercase phrases such as "total" and "per ha",
 * one code at a time by ToString or as a full ordered list by ValuePairs.
 */
namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Harvest price measurement type
    /// </summary>
    public class HarvestPrice
    {
        public const int Total = 0;
        public const int PerHa = 1;
        public const int PerAcre = 2;
        public const int PerWw = 3;
        public const int PerDw = 4;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Total:
                    return "total";
                case PerHa:
                    return "per ha";
                case PerAcre:
                    return "per acre";
                case PerWw:
                    return "per ww";
                case PerDw:
                    return "per dw";
            }

            // Codes outside 0 to 4 get "Unknown", which is capitalised, unlike the labels for
            // valid codes.
            return "Unknown";
        }

        /// <summary>
        /// The list follows code order, 0 to 4, and its labels repeat ToString's, so the two are
        /// edited together.
        /// </summary>
        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            result.Add(Total, "total");
            result.Add(PerHa, "per ha");
            result.Add(PerAcre, "per acre");
            result.Add(PerWw, "per ww");
            result.Add(PerDw, "per dw");

            return result;
        }
    }
}
