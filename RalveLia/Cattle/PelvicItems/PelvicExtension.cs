/*
 * Wraps an animal record with a pelvic measurement date, width and height, passing identity fields
 * through from the animal. It also derives age at measurement, area and a standardised value.
 * These are recomputed on every read, so changing PelvicDate, Width or Height changes them.
 */
using System;

namespace RalveLia.Cattle.PelvicItems
{
    public class PelvicExtension
    {
        public PelvicExtension(RalveLia.Data.Cattle.Animal animal)
        {
            Animal = animal;
        }

        public RalveLia.Data.Cattle.Animal Animal { get; }

        public DateTime PelvicDate { get; set; }

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        public int AnimalId => Animal.AnimalId;

        public string Eartag => Animal.Eartag;

        public string EartagNumber => Animal.EartagNumberNoCheckDigit;

        public string ManagementTag => Animal.ManagementTag;

        public DateTime DateOfBirth => Animal.DateOfBirth;

        public int CattleStatus => Animal.CattleStatus;

        public String Breed => Animal.Breed;

        /// <summary>
        /// Age is counted in months on PelvicDate, not on the current date.
        /// </summary>
        public int Age => Animal.AgeInMonthsOn(PelvicDate);

        /// <summary>
        /// For example, a width of 12 and a height of 15 give an area of 180.
        /// </summary>
        public decimal Area => Width * Height;

        /// <summary>
        /// Both dates, the computed area and the breed feed the standardisation.
        /// </summary>
        public decimal Standardised => RalveLia.Data.Cattle.Pelvic.Standardise(Animal.DateOfBirth,
            PelvicDate, Area, Breed);
    }
}
