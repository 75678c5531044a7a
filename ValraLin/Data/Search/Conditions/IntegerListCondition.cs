using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ValraLin.Data.Search.Enums;

namespace ValraLin.Data.Search.Conditions
{
	/// <summary>
	/// Integer List Search Condition: This class filters a column of type Integer <b>In</b> or <b>Not In</b> a list of integers.
	/// </summary>
	public class IntegerListCondition : SearchCondition
	{
		/// <summary>
		/// Tag that SearchConditionConverter maps back to IntegerListCondition.
		/// </summary>
		public override int ConditionType => Enums.ConditionType.IntegerList;

		/// <summary>
		/// A list of numeric (integer) values used to apply a search filter against a list or integers.
		/// </summary>
		public List<int> Selected { get; set; } = new List<int>();

		/// <summary>
		/// Gets or sets the comparator used to generate the search Sql.
		/// </summary>
		/// <value>
		/// Supported values are defined in <b>ListComparator</b> class.
		/// </value>
		public int Comparator
		{
			get;
			set;
		}
	}
}
