namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Wind direction at the time of an application, clockwise from north
    /// </summary>
    public class WindDirection
    {
        private static readonly string[] names = { "N", "NE", "E", "SE", "S", "SW", "W", "NW" };

        /// <summary>
        /// Returns the compass point. Values outside 0 to 7 give "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            return val >= 0 && val < names.Length ? names[val] : "Unknown";
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            for (int val = 0; val < names.Length; val++)
            {
                result.Add(val, names[val]);
            }

            return result;
        }
    }
}
