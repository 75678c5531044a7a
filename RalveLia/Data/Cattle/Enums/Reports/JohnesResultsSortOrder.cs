/*
 * Maps four sort-order codes, 0 to 3, to display labels. ToString returns the label for one code,
 * or "Unknown" for any other integer. ValuePairs returns a new DisplayPairList of all four with
 * the same text, so a label edit belongs in both methods.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class JohnesResultsSortOrder
    {
        public const int CoefficientLast = 0;
        public const int CoefficientRecent = 1;
        public const int OpticalDensityIncrease = 2;
        public const int OpticalDensityPercent = 3;

        public static string ToString(int val)
        {
            switch (val)
            {
                case CoefficientLast:
                    return "Coefficient (Last Change)";
                case CoefficientRecent:
                    return "Coefficient (Recent Change)";
                case OpticalDensityIncrease:
                    return "OD Increase";
                case OpticalDensityPercent:
                    return "OD %";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Pairs are added in code order 0 to 3, so list position and code value coincide here.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(CoefficientLast, "Coefficient (Last Change)");
            valuePairs.Add(CoefficientRecent, "Coefficient (Recent Change)");
            valuePairs.Add(OpticalDensityIncrease, "OD Increase");
            valuePairs.Add(OpticalDensityPercent, "OD %");
            return valuePairs;
        }
    }
}
