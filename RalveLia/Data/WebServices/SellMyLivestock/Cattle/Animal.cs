/*
 * Describes one animal in a cattle listing, identified by eartag by default.
 */
using System.ComponentModel;

namespace RalveLia.Data.WebServices.SellMyLivestock.Cattle
{
	public class Animal
	{
		public string IdentifyBy { get; set; } = "Eartag";
		/// <summary>
		/// DefaultValue only tells tools that read it, such as serializers, what counts as default;
		/// it assigns nothing.
		/// </summary>
		[DefaultValue(typeof(decimal), "0")]
		public decimal Weight { get; set; }
		// Used for CA Offers.
		public string Eartag { get; set; } = "";
		[DefaultValue("")]
		public string EbvLink { get; set; } = "";		// Link to the EBV in the EBV service.
	}
}
