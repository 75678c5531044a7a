using System;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using RalveLia.Data.Sheep;
using static RalveLia.Data.Settings;

namespace RalveLia.Sheep.Reports.EwePerformance
{
    /// <summary>
    /// Lambing record of each ewe for the sequence of years up to the target date: lambs born
    /// alive and died in each year, then over the whole sequence.
    /// </summary>
    public class rptEwePerformance1 : SectionReport
    {
        private readonly List<Animal> animals;
        private readonly int firstYear;
        private readonly int years;
        private int record;

        public rptEwePerformance1(List<Animal> animals)
        {
            this.animals = animals;
            years = SheepReports.EwePerformance.SequenceYears;
            firstYear = SheepReports.EwePerformance.TargetDate.Year - years + 1;
            var columns = new List<(string, string, float)> { ("Eartag", "Eartag", 1.2F), ("Breed", "Breed", 0.7F) };
            for (var year = firstYear; year < firstYear + years; year++)
                columns.Add((year + " Live/Died", "Y" + year, 0.6F));
            columns.Add(("Total Live/Died", "Total", 0.7F));
            ReportLayout.Columns(this, $"Ewe Performance to {SheepReports.EwePerformance.TargetDate:dd/MM/yyyy}", columns.ToArray());
            ReportStart += (sender, e) => record = 0;
            FetchData += (sender, eArgs) =>
            {
                if (eArgs.EOF = record >= this.animals.Count)
                    return;
                var ewe = this.animals[record];
                var lambings = LambingFactory.LoadAnimalBetween(ewe.AnimalId, new DateTime(firstYear, 1, 1), SheepReports.EwePerformance.TargetDate).ToList();
                Fields["Eartag"].Value = ewe.Eartag;
                Fields["Breed"].Value = ewe.AnimalBreed;
                for (var year = firstYear; year < firstYear + years; year++)
                {
                    var inYear = lambings.Where(item => item.BreedingYear == year).ToList();
                    Fields["Y" + year].Value = inYear.Any() ? $"{inYear.Sum(item => item.QtyLive)}/{inYear.Sum(item => item.QtyDied)}" : "-";
                }
                Fields["Total"].Value = $"{lambings.Sum(item => item.QtyLive)}/{lambings.Sum(item => item.QtyDied)}";
                record++;
            };
        }
    }
}
