/*
 * Spray nozzle codes: 0 for the standard reference nozzle and 1 to 3 for low-drift ratings, where
 * the code equals the star count. ToString and ValuePairs give matching labels.
 */
namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Spray Nozzle type
    /// </summary>
    public class SprayNozzle
    {
        public const int Standard = 0;
        public const int LowDriftOneStar = 1;
        public const int LowDriftTwoStar = 2;
        public const int LowDriftThreeStar = 3;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Standard:
                    return "Standard Reference";
                case LowDriftOneStar:
                    return "Low-Drift 1-star (*)";
                case LowDriftTwoStar:
                    return "Low-Drift 2-star (**)";
                case LowDriftThreeStar:
                    return "Low-Drift 3-star (***)";
            }

            // Values outside 0 to 3 return "Unknown".
            return "Unknown";
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            // Entries are added in code order, so the list runs from the standard nozzle up to
            // three stars.
            result.Add(Standard, "Standard Reference");
            result.Add(LowDriftOneStar, "Low-Drift 1-star (*)");
            result.Add(LowDriftTwoStar, "Low-Drift 2-star (**)");
            result.Add(LowDriftThreeStar, "Low-Drift 3-star (***)");

            return result;
        }
    }
}
