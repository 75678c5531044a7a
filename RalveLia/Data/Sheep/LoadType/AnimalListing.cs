namespace RalveLia.Data.Sheep.LoadType
{
	/// <remarks>
	/// Each load type reflects different filtering for individual pieces of informaiton. A 
	/// Load Type of All should try to return all the information available regardless of whatever 
	/// filtering may be present. This can have drastic performance consequences on all views with 
	/// any amount of information.
	/// </remarks>
	public class AnimalListing
	{
		/// <summary>
		/// The values are stored and compared as plain ints, so don't renumber the existing ones.
		/// </summary>
		public const int All = 0;
		public const int QuickFind = 1;
		public const int OnFarm = 2;
		public const int OffFarm = 3;
		public const int AssurranceOnFarm = 4;
		public const int AssurranceEligible = 5;
		public const int Batch = 6;
		public const int EventsAfterDeath = 7;
		public const int EventsAfterSale = 8;
		public const int DoubleDeaths = 9;
		public const int EventsBeforePurchase = 10;

		/// <summary>
		/// Only these two listings show animals that are currently on the farm.
		/// </summary>
		static public bool IsOnFarmType(int val)
		{
			switch (val)
			{
			case OnFarm:
			case AssurranceOnFarm:
				return true;
			default:
				return false;
			}
		}
	}
}
