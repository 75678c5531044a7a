using System;
using System.Collections.Generic;
using System.Linq;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// One age band of the on-farm statistics: animals aged from Lower up to (not including) Upper
    /// months, counted by sex. The last band is open, with Upper int.MaxValue.
    /// </summary>
    public class OnFarmStat
    {
        public int Lower { get; set; }
        public int Upper { get; set; } = int.MaxValue;
        public string UpperText => Upper == int.MaxValue ? "+" : Upper.ToString();
        public string Description => Upper == int.MaxValue ? $"{Lower}+ Months" : $"{Lower} - {Upper} Months";
        public int Male { get; set; }
        public int Female { get; set; }
        public int Total => Male + Female;

        /// <summary>Counts the animal when its age falls in the band.</summary>
        public bool Add(int age, bool isMale)
        {
            if (age < Lower || age >= Upper) { return false; }
            if (isMale) { Male++; } else { Female++; }
            return true;
        }
    }

    /// <summary>
    /// The age bands are kept in the settings as their upper dividers, comma separated.
    /// </summary>
    public static class OnFarmStatFactory
    {
        public static string ToCsv(List<OnFarmStat> stats)
        {
            return string.Join(",", stats.Where(item => item.Upper != int.MaxValue).Select(item => item.Upper).OrderBy(item => item));
        }

        /// <summary>The bands for the dividers (the defaults where there are none), with an open last band.</summary>
        public static List<OnFarmStat> FromCsv(string csv)
        {
            var uppers = (csv ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(item => int.TryParse(item.Trim(), out var upper) ? upper : 0).Where(item => item > 0).Distinct().OrderBy(item => item).ToList();
            return uppers.Count == 0 ? DefaultStats() : Bands(uppers);
        }

        public static List<OnFarmStat> DefaultStats() => Bands(new List<int> { 6, 12, 24, 30 });

        private static List<OnFarmStat> Bands(List<int> uppers)
        {
            var stats = new List<OnFarmStat>();
            var lower = 0;
            foreach (var upper in uppers.Concat(new[] { int.MaxValue }))
            {
                stats.Add(new OnFarmStat { Lower = lower, Upper = upper });
                lower = upper;
            }
            return stats;
        }
    }
}
