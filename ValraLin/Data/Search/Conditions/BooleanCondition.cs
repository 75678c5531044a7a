using ValraLin.Data.Search.Enums;

namespace ValraLin.Data.Search.Conditions
{
	/// <summary>
	/// Boolean Search Condition class.  Filters a search for items that are true, false, or where the value is not set.
	/// </summary>
	public class BooleanCondition : SearchCondition
	{
		/// <summary>
		/// Written with the other properties and read back by SearchConditionConverter to choose
		/// this class.
		/// </summary>
		public override int ConditionType => Enums.ConditionType.Boolean;
		
		/// <summary>
		/// Gets or sets the boolean value used to generate the search Sql.
		/// </summary>
		public bool? Value
		{
			get;
			set;
		}
	}
}
