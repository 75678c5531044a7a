using System.Collections.Generic;

namespace RalveLia.Nvz
{
    /// <summary>
    /// Rainfall figures for a place (mm): the six months of the storage period, October to March,
    /// and the annual total. The figures entered for a postcode in frmRainfall are kept for this
    /// session under that postcode, so Find gives them again.
    /// </summary>
    public class Rainfall
    {
        private static readonly Dictionary<string, Rainfall> found = new Dictionary<string, Rainfall>();

        public string Postcode { get; set; } = string.Empty;
        public int Oct { get; set; }
        public int Nov { get; set; }
        public int Dec { get; set; }
        public int Jan { get; set; }
        public int Feb { get; set; }
        public int Mar { get; set; }
        public int Total { get; set; }

        /// <summary>The figures last kept for the postcode, or null.</summary>
        public static Rainfall Find(string postcode)
        {
            return found.TryGetValue(Key(postcode), out var rainfall) ? rainfall : null;
        }

        public static void Keep(Rainfall rainfall)
        {
            found[Key(rainfall.Postcode)] = rainfall;
        }

        private static string Key(string postcode) => (postcode ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
    }
}
