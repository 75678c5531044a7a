namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Soil texture of a field. The tens digit groups the textures: 1x sands and loams, 2x clay
    /// loams, 3x clays, 41 peat.
    /// </summary>
    public class SoilType
    {
        public const int Sand = 10;
        public const int LoamySand = 11;
        public const int SandyLoam = 12;
        public const int Loam = 13;
        public const int SiltLoam = 14;
        public const int ClayLoam = 21;
        public const int SandyClayLoam = 22;
        public const int SiltyClayLoam = 23;
        public const int Clay = 31;
        public const int SandyClay = 32;
        public const int SiltyClay = 33;
        public const int Peat = 41;

        /// <summary>
        /// Returns the display label. Unlisted values give "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Sand:
                    return "Sand";
                case LoamySand:
                    return "Loamy Sand";
                case SandyLoam:
                    return "Sandy Loam";
                case Loam:
                    return "Loam";
                case SiltLoam:
                    return "Silt Loam";
                case ClayLoam:
                    return "Clay Loam";
                case SandyClayLoam:
                    return "Sandy Clay Loam";
                case SiltyClayLoam:
                    return "Silty Clay Loam";
                case Clay:
                    return "Clay";
                case SandyClay:
                    return "Sandy Clay";
                case SiltyClay:
                    return "Silty Clay";
                case Peat:
                    return "Peat";
            }

            return "Unknown";
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            foreach (var val in new[] { Sand, LoamySand, SandyLoam, Loam, SiltLoam, ClayLoam, SandyClayLoam, SiltyClayLoam, Clay, SandyClay, SiltyClay, Peat })
            {
                result.Add(val, ToString(val));
            }

            return result;
        }
    }
}
