namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Dose sprayed, as a share of the maximum approved dose, largest first
    /// </summary>
    public class SprayDose
    {
        public const int Full = 0;
        public const int ThreeQuarter = 1;
        public const int Half = 2;
        public const int Quarter = 3;

        /// <summary>
        /// Returns the display label. Values outside 0 to 3 give "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Full:
                    return "Full Dose";
                case ThreeQuarter:
                    return "3/4 Dose";
                case Half:
                    return "1/2 Dose";
                case Quarter:
                    return "1/4 Dose";
            }

            return "Unknown";
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            result.Add(Full, "Full Dose");
            result.Add(ThreeQuarter, "3/4 Dose");
            result.Add(Half, "1/2 Dose");
            result.Add(Quarter, "1/4 Dose");

            return result;
        }
    }
}
