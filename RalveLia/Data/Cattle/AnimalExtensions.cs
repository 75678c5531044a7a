/*
 * Helpers that act on a whole sequence of animals at once. They either reduce it to one value or
 * push it out, per animal, to a resync or a quoted comma-separated text file. The methods share no
 * state. Each one enumerates the sequence it is given, so a lazily built sequence is evaluated
 * again on every call.
 */
namespace RalveLia.Data.Cattle
{
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using ValraLin.Data;
    using ValraLin.Data.Db;

    public static class AnimalExtensions
    {
        public static int CurrentLocation(this IEnumerable<Animal> animals)
        {
            // The sequence is materialised once so that Any, First and All below don't each
            // enumerate the source.
            var list = animals.ToList();

            // -1 stands for both an empty sequence and a mixed one. For example, locations 4, 4, 4
            // give 4, but 4, 4, 7 give -1.
            if (!list.Any()) return -1;
            var location = list.First().Location;
            return list.All(item => item.Location == location) ? location : -1;
        }

        public static void ReSync(this IEnumerable<Animal> animals)
        {
            foreach (var animal in animals) animal.ReSync();
        }

        public static void ToTransferFile(this IEnumerable<Animal> animals, string destination)
        {
            // File.CreateText replaces any existing file at destination. Each animal becomes one
            // line of thirteen fields, each wrapped in double quotes, with commas between fields
            // and none after the last.
            using (var file = File.CreateText(destination)) {
                foreach (var animal in animals) {
                    file.Write("\"" + animal.Eartag + "\",");
                    file.Write("\"" + animal.ManagementTag + "\",");
                    file.Write("\"" + animal.DateOfBirth.ConvertToDateFileFormat() + "\",");
                    file.Write("\"" + animal.Breed + "\",");
                    file.Write("\"" + animal.CattleStatus + "\",");
                    file.Write("\"" + animal.GeneticDam + "\",");
                    file.Write("\"" + animal.Sire + "\",");
                    file.Write("\"" + animal.PedigreePrefix + "\",");
                    file.Write("\"" + animal.PedigreeName + "\",");
                    file.Write("\"" + animal.PedigreeNumber + "\",");
                    file.Write("\"" + animal.PedigreeRegister + "\",");
                    file.Write("\"" + animal.PedigreeGrade + "\",");
                    file.Write("\"" + animal.Colour + "\"");
                    file.WriteLine();
                }
            }
        }

        public static bool CalvingInterval(this IEnumerable<Animal> list, out int interval)
        {
            // The dates are each animal's DateOfBirth, deduplicated and sorted ascending, so
            // calves born on the same day count as one calving.
            var lastVCalvingDates = list
                .Select(item => item.DateOfBirth)
                .Distinct()
                .OrderBy(item => item)
                .ToList();

            // With fewer than two distinct dates there is no gap to average, so the out value is 0
            // and the result is false.
            if (lastVCalvingDates.Count < 2) {
                interval = 0;
                return false;
            }

            var sum = 0;
            for (var index = 1; index < lastVCalvingDates.Count; index++)
                sum += lastVCalvingDates[index - 1].Difference(lastVCalvingDates[index], ValraLin.Data.Dates.Duration.TotalDays).Days;

            // This is an integer mean over the consecutive gaps, so any remainder is dropped. If
            // Difference yields gaps of 370 and 365 days, the sum is 735 and the interval is 735 /
            // 2 = 367.
            interval = sum / (lastVCalvingDates.Count - 1);
            return true;
        }
    }
}
