/*
 * Holds the breeding details of a cattle listing, with yes/no and status answers kept as strings.
 */
using System.ComponentModel;

namespace RalveLia.Data.WebServices.SellMyLivestock.Cattle
{
	public class Breeding
	{
		public string Homebred { get; set; } = "No";
		/// <summary>
		/// DefaultValue(0) matches the initializer, so a serializer that honours it may omit a zero
		/// calf count.
		/// </summary>
		[DefaultValue(0)]
		public int CalfAtFootQuantity { get; set; } = 0;
		public string PedigreeStatus { get; set; } = "None";
		[DefaultValue("")]
		public string PerformanceRecorded { get; set; } = string.Empty;
		public string InCalf { get; set; } = string.Empty;
		public string CalfAtFoot { get; set; } = string.Empty;
	}
}
