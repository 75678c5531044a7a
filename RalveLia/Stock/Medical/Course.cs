using System;
using System.Collections.Generic;
using System.Linq;

namespace RalveLia.Data.Medical
{
    /// <summary>
    /// A course of treatment: DosesPerDay doses on each of Repetitions days, DaysBetweenDoses days
    /// apart. A treatment that is not a course is one dose on one day.
    /// </summary>
    public class Course
    {
        public int DosesPerDay { get; set; } = 1;
        public int DaysBetweenDoses { get; set; } = 1;
        public int Repetitions { get; set; } = 1;

        /// <summary>Doses each animal is given over the course.</summary>
        public int AnimalDoses() => DosesPerDay * Repetitions;

        /// <summary>The day of the last dose.</summary>
        public DateTime EndDate(DateTime startDate) => startDate.AddDays((Repetitions - 1) * DaysBetweenDoses);

        /// <summary>The day of each dosing, from the start.</summary>
        public List<DateTime> DoseDates(DateTime startDate) => Enumerable.Range(0, Repetitions).Select(day => startDate.AddDays(day * DaysBetweenDoses)).ToList();
    }
}
