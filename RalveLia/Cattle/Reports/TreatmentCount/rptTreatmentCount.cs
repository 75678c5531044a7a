using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums.Reports;
using RalveLia.Data.Common.Enums;

namespace RalveLia.Cattle.Reports.TreatmentCount
{
    /// <summary>
    /// How often each animal was treated, counting the treatment types chosen: medicines, the
    /// other types, all, a yearly rate over its life and its antibiotics. Each column chosen for
    /// the heat map is shaded in its colour, deeper as the value nears the column's highest.
    /// </summary>
    public class rptTreatmentCount : CattleListReport<(Animal Animal, decimal[] Counts)>
    {
        private static RalveLia.Data.SettingsProvider.Reports.CattleProvider.TreatmentCount Settings => RalveLia.Data.Settings.CattleReports.TreatmentCount;

        private readonly List<(Animal Animal, decimal[] Counts)> lines;

        public rptTreatmentCount(List<Animal> animals) : this(Count(Settings.OnFarm ? AnimalFactory.LoadOnFarm(true) : animals)) { }

        private rptTreatmentCount(List<(Animal Animal, decimal[] Counts)> lines) : base("Treatment Count", Settings.OnFarm ? "On farm" : "Selected", lines,
            line => new object[] { line.Animal.Eartag, line.Animal.ManagementTag }.Concat(line.Counts.Select((count, i) => (object)count.ToString(i == 3 || i == 5 ? "#,##0.00" : "#,##0"))).ToArray(),
            ("Eartag", 1.3f), ("M.Tag", 0.7f), ("Medicine", 0.9f), ("Other", 0.9f), ("Total", 0.9f), ("Per Year", 0.9f), ("Antibiotics", 0.9f), ("Antibiotic mg", 1f))
        {
            this.lines = lines;
            // No record marks a treatment as a vaccination: the dialog's non-vaccination and
            // vaccination colours shade the medicine and other columns.
            var colours = new[] { Settings.HeatMapQtyTreatment, Settings.HeatMapQtyVaccination, Settings.HeatMapQtyTotal, Settings.HeatMapTreatmentPerYear, Settings.HeatMapAntibioticCount, Settings.HeatMapAntibioticMg };
            var detail = this.Sections.OfType<GrapeCity.ActiveReports.SectionReportModel.Detail>().First();
            int record = 0;
            detail.Format += (sender, e) =>
            {
                var cells = detail.Controls.OfType<GrapeCity.ActiveReports.SectionReportModel.TextBox>().Skip(2).ToList();
                for (int i = 0; i < cells.Count; i++)
                {
                    decimal max = this.lines.Max(item => item.Counts[i]);
                    cells[i].BackColor = colours[i] == HeatMapColour.None || max == 0 ? Color.Transparent : Color.FromArgb((int)(200 * this.lines[record].Counts[i] / max), HeatMapColour.ToColor(colours[i]));
                }
                record++;
            };
            this.ReportStart += (sender, e) => record = 0;
        }

        private static List<(Animal, decimal[])> Count(List<Animal> animals)
        {
            var types = Settings.TreatmentTypes;
            var lines = animals.Select(animal =>
            {
                var treatments = TreatmentFactory.LoadAnimal(animal.AnimalId).Where(item => types.Contains(item.TreatmentType)).ToList();
                decimal medicine = treatments.Count(item => item.TreatmentType == RalveLia.Data.Medical.Enums.TreatmentType.Medicine);
                decimal years = Math.Max(1, animal.AgeInDays) / 365.25m;
                return (animal, new[] { medicine, treatments.Count - medicine, treatments.Count, treatments.Count / years, treatments.Count(item => item.IsAntibiotic), treatments.Sum(item => item.AntibioticAmount) });
            });
            switch (Settings.SortOrder)
            {
                case TreatmentCountSortOrder.ManagementTag: return lines.OrderBy(item => item.animal.ManagementTag).ToList();
                case TreatmentCountSortOrder.MostTreated: return lines.OrderByDescending(item => item.Item2[2]).ToList();
                default: return lines.OrderBy(item => item.animal.Eartag).ToList();
            }
        }
    }
}
