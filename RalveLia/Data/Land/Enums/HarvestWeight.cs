/*
 * Yield measurement basis codes 0 to 2, with the same numbers and lowercase labels as the first
 * three HarvestPrice codes. They come as a single-value lookup and an ordered pick list.
 */
namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Yield Measurement type
    /// </summary>
    public class HarvestWeight
    {
        public const int Total = 0;
        public const int PerHa = 1;
        public const int PerAcre = 2;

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
            }

            // Any other value returns "Unknown", including 3 and 4, which HarvestPrice accepts.
            return "Unknown";
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            result.Add(Total, "total");
            result.Add(PerHa, "per ha");
            result.Add(PerAcre, "per acre");

            return result;
        }
    }
}
