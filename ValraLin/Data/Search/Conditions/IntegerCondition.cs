using ValraLin.Data.Search.Enums;

namespace ValraLin.Data.Search.Conditions
{
	/// <summary>
	/// Integer Search Condition class.  Filters an integer search column through search constraints such as <b>=</b>, <b>between</b>, <b>lt</b> or <b>gt</b>
	/// </summary>
	public class IntegerCondition : SearchCondition
	{
		/// <summary>
		/// Tag that SearchConditionConverter maps back to IntegerCondition.
		/// </summary>
		public override int ConditionType => Enums.ConditionType.Integer;

		/// <summary>
		/// Gets or sets the comparator used to generate the search Sql.
		/// </summary>
		/// <value>
		/// Supported values are defined in <b>RangeComparator</b> class.
		/// </value>

		public int Comparator
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the integer value for filtering.
		/// </summary>
		public int? From
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the optional ending integer value to compare against.
		/// </summary>
		public int? To
		{
			get;
			set;
		}
	}
}
