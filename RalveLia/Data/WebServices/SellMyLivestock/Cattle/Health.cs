/*
 * Holds the health and TB status of a listing, with flags stored as "Yes"/"No" strings and average
 * weight starting at zero.
 */
using System.ComponentModel;

namespace RalveLia.Data.WebServices.SellMyLivestock.Cattle
{
	public class Health
	{
		public string AvailableForExport { get; set; } = "No";
		public string HealthScheme { get; set; } = "No";
		[DefaultValue(typeof(decimal), "0")]
		public decimal AverageWeight { get; set; } = 0;
		public string TbTestingRegion { get; set; } = "";
		public string TbRestricted { get; set; } = "No";
	}
}
