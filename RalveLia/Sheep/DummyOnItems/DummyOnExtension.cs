/*
 * Holds the details recorded for one sheep: tags, spray number, birth date, breed, sex, sire, dam,
 * colour and notes. It also keeps a sheep type number in a private field, read and written only
 * through GetSheepType and SetSheepType.
 */
using System;

namespace RalveLia.Sheep.DummyOnItems
{
    public class DummyOnExtension
    {
        /// <summary>
        /// Starts at -1. SetSheepType stores any int without checking it.
        /// </summary>
        private int sheepType;

        /// <summary>
        /// Every string property starts empty rather than null; only DateOfBirth starts null.
        /// </summary>
        public DummyOnExtension()
        {
            sheepType = -1;
            Eartag = string.Empty;
            ManagementTag = string.Empty;
            SprayNumber = string.Empty;
            DateOfBirth = null;
            Breed = string.Empty;
            Sex = string.Empty;
            Sire = string.Empty;
            GeneticDam = string.Empty;
            Colour = string.Empty;
            Notes = string.Empty;
        }

        public string Eartag { get; set; }
        public string ManagementTag { get; set; }
        public string SprayNumber { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string Breed { get; set; }
        public string Sex { get; set; }
        public string Sire { get; set; }
        public string GeneticDam { get; set; }
        public string Colour { get; set; }
        public string Notes { get; set; }

        public int GetSheepType()
        {
            return sheepType;
        }

        public void SetSheepType(int sType)
        {
            sheepType = sType;
        }
    }
}
