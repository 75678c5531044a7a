/*
 * Builds calf import rows from a semicolon-separated file that has headers. ImportFile reads each
 * record, matches it to an animal by the ending of its electronic ID, and caches that animal in a
 * local list so later rows for the same sender reuse it. A cached animal's row is skipped when a
 * weight event already exists on that date. Rows without a usable weight or milk powder amount are
 * dropped.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.KalbManagerItems
{
    /// <summary>
    /// One parsed record: its measurement values, plus the animal it belongs to, which may be a new
    /// unsaved Animal.
    /// </summary>
    public class KalbImport
    {
        public KalbImport(Animal animal)
        {
            Animal = animal;
        }

        public Animal Animal { get; set; }
        /// <summary>
        /// True unless the matched animal's AnimalId is -1.
        /// </summary>
        public bool AnimalFound { get; set; }
        public int FeedingDay { get; set; }
        public DateTime RecordDate { get; set; }
        public decimal Weight { get; set; }
        public decimal MilkPowder { get; set; }

        /// <summary>
        /// These pass-through properties read and write the wrapped Animal directly, so setting
        /// them changes that shared instance.
        /// </summary>
        public string Eartag
        {
            get { return Animal.Eartag; }
            set { Animal.Eartag = value; }
        }

        public string ManagementTag
        {
            get { return Animal.ManagementTag; }
            set { Animal.ManagementTag = value; }
        }

        public DateTime DateOfBirth
        {
            get { return Animal.DateOfBirth; }
            set { Animal.DateOfBirth = value; }
        }

        public int CattleStatus
        {
            get { return Animal.CattleStatus; }
            set { Animal.CattleStatus = value; }
        }

        public string Breed
        {
            get { return Animal.Breed; }
            set { Animal.Breed = value; }
        }

        public static List<KalbImport> ImportFile(string filename)
        {
            var animals = new List<Animal>();
            var list = new List<KalbImport>();
            // The connection stays open for the whole read and is disposed when the loop ends.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open();
                using (var reader = new System.IO.StreamReader(filename))
                using (var csv = new CsvReader(reader, true, ';'))
                {
                    // Reads the header line so fields can be accessed by column name.
                    csv.GetFieldHeaders();
                    while (csv.ReadNextRecord())
                    {
                        // Suffix match, so a SENDER value of "123" matches an EID ending in 123.
                        var animal = animals.FirstOrDefault(item => item.EidNumber.EndsWith(csv["SENDER"]));
                        if (animal == null || !EventFactory.ExistsAnimalWeightOnDate(animal.AnimalId, DateTime.Parse(csv["DATUM"])))
                        {
                            if (animal == null)
                            {
                                // Falls back to a new Animal that carries only the NUMMER eartag
                                // when no stored animal has a matching EID.
                                animal = AnimalFactory.LoadEidNumberEnds(csv["SENDER"]) ?? new Animal { Eartag = csv["NUMMER"] };
                                animals.Add(animal);
                            }

                            // Parsing uses the current culture, and an empty or unparseable value
                            // becomes zero.
                            var weightStr = decimal.TryParse(csv["GEWICHT"], out var weight2) ? weight2 : decimal.Zero;
                            var milkPowderStr = decimal.TryParse(csv["VERZ_MAT"], out var milkPowder2) ? milkPowder2 : decimal.Zero;
                            // Keeps a row if either value is nonzero: a weight of "abc" with milk
                            // powder of "1.5" still gives a row with weight 0.
                            if (weightStr != decimal.Zero || milkPowderStr != decimal.Zero)
                            {
                                list.Add(new KalbImport(animal)
                                {
                                    Animal = animal,
                                    AnimalFound = animal.AnimalId != -1,
                                    FeedingDay = int.TryParse(csv["TRAENKETAG"], out var feedingDay2) ? feedingDay2 : 0,
                                    RecordDate = DateTime.Parse(csv["DATUM"]),
                                    Weight = weightStr,
                                    MilkPowder = milkPowderStr
                                });
                            }
                        }
                    }
                }
            }

            return list;
        }
    }
}
