/*
 * Two soil analysis units, Percent (0) and Ppm (1). ToUnit gives a symbol form, while ToString and
 * ValuePairs give a name form.
 */
namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Soil Analysis type
    /// </summary>
    public class SoilAnalysisUnit
    {
        public const int Percent = 0;
        public const int Ppm = 1;

        /// <summary>
        /// Gives the short symbol shown next to a value. For example, ToUnit(1) is "ppm" while
        /// ToString(1) is "PPM", and both return "Unknown" for an unmatched value.
        /// </summary>
        public static string ToUnit(int val)
        {
            switch (val)
            {
                case Percent:
                    return "%";
                case Ppm:
                    return "ppm";
            }

            return "Unknown";
        }
        public static string ToString(int val)
        {
            switch (val)
            {
                case Percent:
                    return "Percent";
                case Ppm:
                    return "PPM";
            }

            return "Unknown";
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            result.Add(Percent, "Percent");
            result.Add(Ppm, "PPM");

            return result;
        }
    }
}
