using ValraLin.Data.Search.Enums;

namespace ValraLin.Data.Search.Conditions
{
	/// <summary>
	/// String Search Condition class.  This class represents a Group/Column reference and acts as a string filter.
	/// </summary>
	public class StringCondition : SearchCondition
	{
		public override int ConditionType => Enums.ConditionType.String;

		/// <summary>
		/// Gets or sets the text value used to apply the string comparison.
		/// </summary>
		public string Text { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets the comparator used to generate the search Sql.
		/// </summary>
		/// <value>
		/// Supported values are defined in <b>StringComparator</b> class.
		/// </value>
		public int Comparator
		{
			get;
			set;
		}
	}
}
