using System;
using ValraLin.Data.Search.Enums;

namespace ValraLin.Data.Search.Conditions
{
	/// <summary>
	/// Filters a date column with a RangeComparator; To is used by Between.
	/// </summary>
	public class DateCondition : SearchCondition
	{
		public override int ConditionType => Enums.ConditionType.Date;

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
		/// Gets or sets the date to compare against.
		/// </summary>
		public DateTime? From
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the optional ending date to compare against.
		/// </summary>
		public DateTime? To
		{
			get;
			set;
		}
	}
}
