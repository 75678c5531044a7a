using System.Collections.Generic;
using GrapeCity.ActiveReports;
using RalveLia.Data.Sheep;
using ValraLin.Data;

namespace RalveLia.Sheep.Reports.Genealogy
{
    /// <summary>
    /// Two generations of parents for each animal given: sire and dam by tag, and their parents
    /// where the parent is itself recorded.
    /// </summary>
    public class rptGenealogy : SectionReport
    {
        private readonly List<Animal> animals;
        private int record;

        public rptGenealogy(List<Animal> animals)
        {
            this.animals = animals;
            ReportLayout.Columns(this, "Genealogy",
                ("Eartag", "Eartag", 1.1F), ("Date of Birth", "DateOfBirth", 0.8F), ("Breed", "Breed", 0.6F), ("Sire", "Sire", 1.1F), ("Dam", "Dam", 1.1F),
                ("Sire's Sire", "SireSire", 1.1F), ("Sire's Dam", "SireDam", 1.1F), ("Dam's Sire", "DamSire", 1.1F), ("Dam's Dam", "DamDam", 1.1F));
            // Seven tag columns of 1.1 in (9.1 in) fit a landscape page inside the half-inch margins.
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PrintWidth = 10F;
            ReportStart += (sender, e) => record = 0;
            FetchData += (sender, eArgs) =>
            {
                if (eArgs.EOF = record >= this.animals.Count)
                    return;
                var animal = this.animals[record];
                Fields["Eartag"].Value = animal.Eartag;
                Fields["DateOfBirth"].Value = animal.DateOfBirth.IsBlank() ? string.Empty : animal.DateOfBirth.ToShortDateString();
                Fields["Breed"].Value = animal.AnimalBreed;
                Fields["Sire"].Value = animal.Sire;
                Fields["Dam"].Value = animal.GeneticDam;
                var sire = string.IsNullOrEmpty(animal.Sire) ? null : AnimalFactory.Load(animal.Sire);
                var dam = string.IsNullOrEmpty(animal.GeneticDam) ? null : AnimalFactory.Load(animal.GeneticDam);
                Fields["SireSire"].Value = sire?.Sire;
                Fields["SireDam"].Value = sire?.GeneticDam;
                Fields["DamSire"].Value = dam?.Sire;
                Fields["DamDam"].Value = dam?.GeneticDam;
                record++;
            };
        }
    }
}
