using Newtonsoft.Json;

namespace ValraLin.Data.Search.Conditions
{
	/// <summary>
	/// Basic Search Criteria class.  Each object contains a group and column reference to identify a search value.
	/// </summary>
	[JsonConverter(typeof(SearchConditionConverter))]
	public abstract class SearchCondition
	{
		/// <summary>
		/// Each subclass returns a constant from the ConditionType class; a new subclass also needs
		/// a case in SearchConditionConverter.
		/// </summary>
		public abstract int ConditionType { get; }

		/// <summary>
		/// Collection reference to a comparing table and column.
		/// </summary>
		public SearchReference? Reference { get; set; }
	}
}
