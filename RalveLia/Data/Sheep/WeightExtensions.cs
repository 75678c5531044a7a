/*
 * Computes daily weight gain from a sequence of weights whose first element is treated as the
 * newest, both between the two most recent weighings and over the whole run.
 */
using ValraLin.Data;
using ValraLin.Data.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalveLia.Data.Sheep
{
	public static class WeightExtensions
	{
		public static decimal DailyGainLast(this IEnumerable<Weight> evnts)
		{
			// Copies to a list only when the input is not one already. Fewer than two weights, or
			// a zero day span, give 0 rather than a division by zero.
			List<Weight> events = evnts as List<Weight> ?? evnts.ToList();
			if (events.Count < 2) { return 0; }

			Weight last = events.First();
			Weight second = events.Skip(1).First();
			int diffDays = second.WeightDate.Difference(last.WeightDate, (int)DateInterval.Day).Days;

			return diffDays == 0 ? 0 : Math.Round((last.WeightValue - second.WeightValue) / diffDays, 2, MidpointRounding.AwayFromZero);
		}

		public static decimal DailyGainLife(this IEnumerable<Weight> evnts)
		{
			List<Weight> events = evnts as List<Weight> ?? evnts.ToList();
			if (events.Count < 2) { return 0; }

			Weight last = events.Last();
			Weight first = events.First();
			int diffDays = last.WeightDate.Difference(first.WeightDate, (int)DateInterval.Day).Days;

			return diffDays == 0 ? 0 : Math.Round((first.WeightValue - last.WeightValue) / diffDays, 2, MidpointRounding.AwayFromZero);
		}
	}
}
