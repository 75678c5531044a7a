namespace RalveLia.Data.Sheep.LoadType
{
	/// <remarks>
	/// Each load type reflects different filtering for individual pieces of informaiton. A 
	/// Load Type of All should try to return all the information available regardless of whatever 
	/// filtering may be present. This can have drastic performance consequences on all views with 
	/// any amount of information.
	/// </remarks>
	public class EventListing
	{
		/// <summary>
		/// All is 0 in every listing; the other codes pick a filter.
		/// </summary>
		public const int All = 0;
		public const int Animal = 1;
		public const int DuplicateId = 2;
		public const int EditUndo = 3;
	}
}
