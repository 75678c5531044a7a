/*
 * Holds the price and trading terms of a listing: a minimum and maximum price, priced per head by
 * default, with yes/no terms kept as strings.
 */
namespace RalveLia.Data.WebServices.SellMyLivestock.Cattle
{
	public class Trading
	{
		public string AvailableFrom { get; set; } = string.Empty;
		public string PriceType { get; set; } = "Normal";
		/// <summary>
		/// PriceMin and PriceMax have no initializer, so both start at zero.
		/// </summary>
		public decimal PriceMin { get; set; }
		public decimal PriceMax { get; set; }
		public string PricePer { get; set; } = "Head";
		public string OpenToOffers { get; set; } = "Yes";
		public string WillSplit { get; set; } = "Yes";
		public string WillDeliver { get; set; } = "Yes";
	}
}
