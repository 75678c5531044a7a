/*
 * Groups the quantity, age range and optional animal, health and breeding sections of a cattle
 * listing.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace RalveLia.Data.WebServices.SellMyLivestock.Cattle
{
	public class Details
	{
		public int Quantity { get; set; }
		/// <summary>
		/// The sections stay null until assigned, and DefaultValue(null) marks null as their
		/// default.
		/// </summary>
		[DefaultValue(null)]
		public List<Animal>? Animals { get; set; }
		[DefaultValue(null)]
		public Health? Health { get; set; }
		[DefaultValue(null)]
		public Breeding? Breeding { get; set; }
		public int AgeMin { get; set; } = 1;
		public int AgeMax { get; set; } = 1;
	}
}
