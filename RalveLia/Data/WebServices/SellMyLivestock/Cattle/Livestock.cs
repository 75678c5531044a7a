/*
 * Holds the species, cross flag and breed, sex and type lists of a cattle listing; the lists are
 * null until set.
 */
using System.Collections.Generic;

namespace RalveLia.Data.WebServices.SellMyLivestock.Cattle
{
	public class Livestock
	{
		public string Species { get; set; } = "Cattle";
		public string Cross { get; set; } = "No";
		public List<string>? Breeds { get; set; }
		public List<string>? Sexes { get; set; }
		public List<string>? Types { get; set; }
	}
}
