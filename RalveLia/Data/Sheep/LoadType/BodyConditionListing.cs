namespace RalveLia.Data.Sheep.LoadType
{
	/// <remarks>
	/// Each load type reflects different filtering for individual pieces of informaiton. A 
	/// Load Type of All should try to return all the information available regardless of whatever 
	/// filtering may be present. This can have drastic performance consequences on all views with 
	/// any amount of information.
	/// </remarks>
	public class BodyConditionListing
	{
		/// <summary>
		/// 0 means no filter; 1 limits the list to a BCS group.
		/// </summary>
		public const int All = 0;
		public const int BcsGroup = 1;
	}
}
