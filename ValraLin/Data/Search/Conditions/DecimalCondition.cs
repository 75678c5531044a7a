using ValraLin.Data.Search.Enums;

namespace ValraLin.Data.Search.Conditions
{
	/// <summary>
	/// Decimal Search Condition class.  Filters a decimal search column through search constraints such as <b>=</b>, <b>between</b>, <b>lt</b> or <b>gt</b>
	/// </summary>
	public class DecimalCondition : SearchCondition
	{
		/// <summary>
		/// Tag that SearchConditionConverter maps back to DecimalCondition.
		/// </summary>
		public override int ConditionType => Enums.ConditionType.Decimal;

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
		/// Gets or sets the decimal value for filtering.
		/// </summary>
		public decimal? From
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the optional ending decimal value to compare against.
		/// </summary>
		public decimal? To
		{
			get;
			set;
		}
	}
}
