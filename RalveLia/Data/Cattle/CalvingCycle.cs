/*
 * Splits the period from a start date into consecutive cycles whose length and count come from
 * settings. It counts the recorded births in each cycle, optionally only those whose Sire equals
 * the given bull, and gives each cycle's percentage share of all matched births.
 */
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalveLia.Data.Cattle
{
	public class CalvingCycle
	{
		#region [ ~ ] Properties [ ~ ]

		public DateTime StartDate { get; set; } = Constants.BLANK_DATE;
		public DateTime EndDate { get; set; } = Constants.BLANK_DATE;
		public int CycleNumber { get; set; } = 1;
		public int CalfCount { get; set; }
		public decimal CalfPercentage { get; set; }

		#endregion

		#region [ ~ ] Statics [ ~ ]

		public static List<CalvingCycle> Load(DateTime startDate, string bull)
		{
			var cycleLength = Settings.Cattle.CalvingCycle.CycleLength;
			var cycleCount = Settings.Cattle.CalvingCycle.CycleCount;

			var endDate = startDate.AddDays(cycleLength * cycleCount);
			
			var cycles = new List<CalvingCycle>();
			List<Birth> calfBirths = BirthFactory.LoadBetween(startDate, endDate);
			if (!bull.Empty())
			{
				calfBirths = calfBirths.Where(item => item.Sire == bull).ToList();
			}

			for (int x = 0; x < cycleCount; x++)
			{
				var cycle = new CalvingCycle();
				cycle.StartDate = startDate.AddDays(cycleLength * x);
				cycle.EndDate = cycle.StartDate.AddDays(cycleLength - 1);
				cycle.CycleNumber = x + 1;
				// The end date is inclusive, so births are compared against the day after it. With
				// a 21-day length, cycle 2 covers days 21 to 41 from the start, and a birth at any
				// hour of day 41 still counts.
				cycle.CalfCount = calfBirths.Count(item => item.DateOfBirth >= cycle.StartDate && item.DateOfBirth < cycle.EndDate.AddDays(1));
				// The denominator is every matched birth. When there are none, the result is 0
				// instead of a division by zero.
				cycle.CalfPercentage = calfBirths.Count == 0 ? 0 : (decimal)cycle.CalfCount / calfBirths.Count * 100;

				cycles.Add(cycle);
			}

			return cycles;
		}

		#endregion
	}
}
