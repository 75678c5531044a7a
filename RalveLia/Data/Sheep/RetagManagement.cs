using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Sheep.Enums;

namespace RalveLia.Data.Sheep
{
    /// <summary>What a tag replacement does where the new tag already belongs to another animal.</summary>
    public enum RetagMergeAction
    {
        NoInstruction,
        Cannot_change,
        Overwrite,
        Merge,
        Old2New
    }

    /// <summary>The tags of one retag event, as RetagManagement links and unlinks them.</summary>
    public class RetagData
    {
        public RetagMode Mode { get; set; }
        public int EventId { get; set; }
        public string GroupId { get; set; } = string.Empty;
        public string OriginalTags { get; set; } = string.Empty;
        public string ReplacementTags { get; set; } = string.Empty;

        public bool HasChanged(RetagMode mode, string originalTags, string replacementTags)
        {
            return mode != Mode || !string.Equals(originalTags, OriginalTags, StringComparison.OrdinalIgnoreCase) ||
                   !string.Equals(replacementTags, ReplacementTags, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Original and replacement tags paired line by line; a Replace_Unknown has no original.</summary>
        internal IEnumerable<Tuple<string, string>> Pairs()
        {
            var originals = Lines(OriginalTags);
            return Lines(ReplacementTags).Select((tag, i) => Tuple.Create(Mode == RetagMode.Replace_Unknown || i >= originals.Length ? string.Empty : originals[i], tag));
        }

        private static string[] Lines(string tags) => tags.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(tag => tag.Trim()).Where(tag => tag != string.Empty).ToArray();
    }

    /// <summary>The details the replacement animal takes from the old one when the two are merged.</summary>
    public class RetagMergeData
    {
        public RetagMergeAction MergeAction { get; set; }
        public string ManagementTag { get; set; }
        public string SprayNumber { get; set; }
        public int ManagementGroup { get; set; }
        public DateTime DateOfBirth { get; set; }
        public int SheepType { get; set; }
        public int AnimalSex { get; set; }
        public int Flock { get; set; }
        public string AnimalBreed { get; set; }
        public string GeneticDam { get; set; }
        public string Sire { get; set; }
        public int AssuranceScheme { get; set; }
        public string SetOnDam { get; set; }
        public string PedigreePrefix { get; set; }
        public string PedigreeName { get; set; }
        public string PedigreeNumber { get; set; }
        public string PedigreeRegister { get; set; }
        public string PedigreeGrade { get; set; }
        public decimal PedigreePercentage { get; set; }
        public string Colour { get; set; }
        public int Polled { get; set; }
        public int ProductionType { get; set; }

        public void ApplyTo(Animal animal)
        {
            animal.ManagementTag = ManagementTag; animal.SprayNumber = SprayNumber; animal.ManagementGroup = ManagementGroup;
            animal.DateOfBirth = DateOfBirth; animal.SheepType = SheepType; animal.AnimalSex = AnimalSex; animal.Flock = Flock;
            animal.AnimalBreed = AnimalBreed; animal.GeneticDam = GeneticDam; animal.Sire = Sire; animal.AssuranceScheme = AssuranceScheme;
            animal.SetOnDam = SetOnDam; animal.PedigreePrefix = PedigreePrefix; animal.PedigreeName = PedigreeName; animal.PedigreeNumber = PedigreeNumber;
            animal.PedigreeRegister = PedigreeRegister; animal.PedigreeGrade = PedigreeGrade; animal.PedigreePercentage = PedigreePercentage;
            animal.Colour = Colour; animal.Polled = Polled; animal.ProductionType = ProductionType;
        }
    }

    /// <summary>
    /// Links the tags of a retag event to their animals: the animal of each original tag takes the
    /// replacement tag (the old one kept in RetagA to RetagC) and a SheepIndividualTag row in the event's group.
    /// </summary>
    public static class RetagManagement
    {
        public static void Create(RetagData data, RetagMergeData mergeData = null)
        {
            foreach (var pair in data.Pairs())
            {
                Animal animal = pair.Item1 == string.Empty ? null : AnimalFactory.Load(pair.Item1);
                Animal existing = AnimalFactory.Load(pair.Item2);
                if (existing != null && (animal == null || existing.AnimalId != animal.AnimalId))
                {
                    // The new tag is already an animal: it keeps its record, taking the old one's details when asked.
                    if (animal != null && mergeData?.MergeAction == RetagMergeAction.Old2New) { mergeData.ApplyTo(existing); existing.Update(); }
                    animal = existing;
                }
                else if (animal == null)
                {
                    animal = new Animal { Eartag = pair.Item2 };
                    animal.Update();
                }
                else if (!animal.Eartag.Equals(pair.Item2, StringComparison.OrdinalIgnoreCase))
                {
                    animal.RetagC = animal.RetagB;
                    animal.RetagB = animal.RetagA;
                    animal.RetagA = animal.Eartag;
                    animal.Eartag = pair.Item2;
                    animal.Update();
                }
                new IndividualTag(pair.Item2) { Animal = animal, GroupId = data.GroupId }.Update();
                animal.ReSync();
                animal.Update();
            }
        }

        /// <summary>Removes the event's tag links and gives each retagged animal its original tag back.</summary>
        public static void Undo(RetagData data)
        {
            foreach (IndividualTag tag in IndividualTagFactory.LoadGroup(data.GroupId)) { tag.DeleteAndUpdate(); }
            foreach (var pair in data.Pairs())
            {
                Animal animal = AnimalFactory.Load(pair.Item2);
                if (animal != null && pair.Item1 != string.Empty && animal.RetagA.Equals(pair.Item1, StringComparison.OrdinalIgnoreCase))
                {
                    animal.Eartag = animal.RetagA;
                    animal.RetagA = animal.RetagB;
                    animal.RetagB = animal.RetagC;
                    animal.RetagC = string.Empty;
                    animal.Update();
                }
                AnimalFactory.DeleteOrResync(animal?.Eartag ?? pair.Item2);
            }
        }
    }
}
