using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ValraLin.Data.Search.Enums;

namespace ValraLin.Data.Search.Conditions
{
	/// <summary>
	/// String List Search Condition: This class filters a column of type String <b>In</b> or <b>Not In</b> a list of string values.
	/// </summary>
	public class StringListCondition : SearchCondition
	{
		/// <summary>
		/// Tag that SearchConditionConverter maps back to StringListCondition.
		/// </summary>
		public override int ConditionType => Enums.ConditionType.StringList;

		/// <summary>
		/// A list of strings used to apply a search filter against a list or strings.
		/// </summary>
		public List<string> Selected { get; set; } = new List<string>();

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
