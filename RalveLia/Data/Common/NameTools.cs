using System;

namespace RalveLia.Data.Common
{
    /// <summary>
    /// Pedigree name helpers: the prefix is the herd's first word, as Animal.FullPedigreeName joins
    /// prefix and name with one space.
    /// </summary>
    public static class NameTools
    {
        /// <summary>
        /// Gives (prefix, name): "Hilltop Bella May" gives ("Hilltop", "Bella May"); a single word is
        /// the name with an empty prefix; null or blank gives two empty strings.
        /// </summary>
        public static Tuple<string, string> SplitName(string fullName)
        {
            var parts = (fullName ?? string.Empty).Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2) { return Tuple.Create(string.Empty, parts.Length == 1 ? parts[0] : string.Empty); }
            return Tuple.Create(parts[0], parts[1].Trim());
        }
    }
}
