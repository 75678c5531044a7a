namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Time between spreading and soil incorporation. -1 is stored when no delay applies.
    /// </summary>
    public class IncorporationDelay
    {
        public const int Within6Hours = 0;
        public const int Within24Hours = 1;
        public const int Over24Hours = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Within6Hours:
                    return "Within 6 hours";
                case Within24Hours:
                    return "Within 24 hours";
                case Over24Hours:
                    return "Over 24 hours";
            }

            return "Unknown";
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            result.Add(Within6Hours, ToString(Within6Hours));
            result.Add(Within24Hours, ToString(Within24Hours));
            result.Add(Over24Hours, ToString(Over24Hours));

            return result;
        }
    }
}
