namespace RalveLia.Common
{
    public static class IntExtensions
    {
        /// <summary>
        /// True when value lies from low to high, both included.
        /// </summary>
        public static bool IsBetween(this int value, int low, int high)
        {
            return value >= low && value <= high;
        }
    }
}
