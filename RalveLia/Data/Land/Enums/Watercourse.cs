namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Width of the watercourse beside a field, narrowest first
    /// </summary>
    public class Watercourse
    {
        public const int DryDitch = 0;
        public const int UnderThreeMetres = 1;
        public const int ThreeToSixMetres = 2;
        public const int OverSixMetres = 3;

        /// <summary>
        /// Returns the display label. Values outside 0 to 3 give "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case DryDitch:
                    return "Dry Ditch";
                case UnderThreeMetres:
                    return "Less than 3m";
                case ThreeToSixMetres:
                    return "3m to 6m";
                case OverSixMetres:
                    return "Over 6m";
            }

            return "Unknown";
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            result.Add(DryDitch, "Dry Ditch");
            result.Add(UnderThreeMetres, "Less than 3m");
            result.Add(ThreeToSixMetres, "3m to 6m");
            result.Add(OverSixMetres, "Over 6m");

            return result;
        }
    }
}
