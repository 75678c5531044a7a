namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// How a manure is worked into the soil. Codes 1 to 4 incorporate it into the soil and take a
    /// delay; 5 to 7 place it with the spreader.
    /// </summary>
    public class Incorporation
    {
        public const int Surface = 0;
        public const int Plough = 1;
        public const int Disc = 2;
        public const int Tine = 3;
        public const int Rotavator = 4;
        public const int DirectInjection = 5;
        public const int TrailingShoe = 6;
        public const int BandSpreading = 7;

        public static bool IsSoilIncorporated(int val)
        {
            return val >= Plough && val <= Rotavator;
        }

        /// <summary>
        /// Incorporated into the soil with a delay code of 24 hours or less.
        /// </summary>
        public static bool IsSoilIncorporated24Hrs(int val, int delay)
        {
            return IsSoilIncorporated(val) && delay >= IncorporationDelay.Within6Hours && delay <= IncorporationDelay.Within24Hours;
        }

        /// <summary>
        /// Only soil incorporation takes a delay; the screens show the delay for the same codes.
        /// </summary>
        public static bool AllowDelay(int val)
        {
            return IsSoilIncorporated(val);
        }

        public static string ToString(int val)
        {
            switch (val)
            {
                case Surface:
                    return "None (surface applied)";
                case Plough:
                    return "Plough";
                case Disc:
                    return "Disc";
                case Tine:
                    return "Tine";
                case Rotavator:
                    return "Rotavator";
                case DirectInjection:
                    return "Direct soil injection";
                case TrailingShoe:
                    return "Trailing shoe";
                case BandSpreading:
                    return "Band spreading";
            }

            return "Unknown";
        }

        public static class ValuePairs
        {
            public static ValraLin.Data.DisplayPairList<int> All()
            {
                var result = new ValraLin.Data.DisplayPairList<int>();

                for (int val = Surface; val <= BandSpreading; val++)
                {
                    result.Add(val, Incorporation.ToString(val));
                }

                return result;
            }
        }
    }
}
