namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Kind of a land operation, as stored in LandOperation.OperationType. -1 marks no type.
    /// </summary>
    public class OperationType
    {
        public const int Cultivation = 0;
        public const int Sow = 1;
        public const int Fert = 2;
        public const int Treatment = 3;
        public const int Harvest = 4;

        /// <summary>
        /// Returns the operation name. Values outside 0 to 4 give "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Cultivation:
                    return "Cultivation";
                case Sow:
                    return "Sowing";
                case Fert:
                    return "Fertiliser";
                case Treatment:
                    return "Treatment";
                case Harvest:
                    return "Harvest";
            }

            return "Unknown";
        }

        public static string ToPlural(int val)
        {
            switch (val)
            {
                case Cultivation:
                    return "Cultivations";
                case Sow:
                    return "Sowings";
                case Fert:
                    return "Fertilisers";
                case Treatment:
                    return "Treatments";
                case Harvest:
                    return "Harvests";
            }

            return "Unknown";
        }

        public static string ToShortString(int val)
        {
            switch (val)
            {
                case Cultivation:
                    return "Cult";
                case Sow:
                    return "Sow";
                case Fert:
                    return "Fert";
                case Treatment:
                    return "Spray";
                case Harvest:
                    return "Harv";
            }

            return "Unknown";
        }

        /// <summary>
        /// The stock usage operation recorded for this kind. Only sowing, fertiliser and treatment
        /// use products; the rest give Unknown.
        /// </summary>
        public static int ToUsageOperation(int val)
        {
            switch (val)
            {
                case Sow:
                    return Stock.Enums.UsageOperation.SowSeed;
                case Fert:
                    return Stock.Enums.UsageOperation.FertiliserApplication;
                case Treatment:
                    return Stock.Enums.UsageOperation.SprayTreatment;
            }

            return Stock.Enums.UsageOperation.Unknown;
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            result.Add(Cultivation, ToString(Cultivation));
            result.Add(Sow, ToString(Sow));
            result.Add(Fert, ToString(Fert));
            result.Add(Treatment, ToString(Treatment));
            result.Add(Harvest, ToString(Harvest));

            return result;
        }
    }
}
