namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Soil category of a field for the nitrogen rules, lightest first
    /// </summary>
    public class SoilCategory
    {
        public const int Sand = 0;
        public const int SandyShallow = 1;
        public const int SandyLoam = 2;
        public const int Clay = 3;
        public const int Silt = 4;
        public const int Organic = 5;
        public const int FenPeat = 6;
        /// <summary>
        /// Loam and sandy loam are both medium soils.
        /// </summary>
        public const int Loam = SandyLoam;

        /// <summary>
        /// Sandy and shallow soils have their own closed periods and manure rates.
        /// </summary>
        public static bool IsShallowSandy(int val)
        {
            return val == Sand || val == SandyShallow;
        }

        /// <summary>
        /// The soil type that stands for a category. Any other value gives Loamy Sand, the field
        /// default.
        /// </summary>
        public static int ToSoilType(int val)
        {
            switch (val)
            {
                case Sand:
                    return SoilType.Sand;
                case SandyLoam:
                    return SoilType.SandyLoam;
                case Clay:
                    return SoilType.Clay;
                case Silt:
                    return SoilType.SiltLoam;
                case FenPeat:
                    return SoilType.Peat;
            }

            return SoilType.LoamySand;
        }

        /// <summary>
        /// Returns the display label. Values outside 0 to 6 give "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Sand:
                    return "Light Sand Soil";
                case SandyShallow:
                    return "Shallow Soil";
                case SandyLoam:
                    return "Medium Soil";
                case Clay:
                    return "Deep Clayey Soil";
                case Silt:
                    return "Deep Silty Soil";
                case Organic:
                    return "Organic Soil";
                case FenPeat:
                    return "Peaty Soil";
            }

            return "Unknown";
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            for (int val = Sand; val <= FenPeat; val++)
            {
                result.Add(val, ToString(val));
            }

            return result;
        }
    }
}
