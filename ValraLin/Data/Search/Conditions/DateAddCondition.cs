using System;
using ValraLin.Data.Enums;
using ValraLin.Data.Search.Enums;

namespace ValraLin.Data.Search.Conditions
{
	/// <summary>
	/// Date Add Search Condition class.  Combines an offset column with an alternate date column
	/// and compares the result against the From and To dates.
	/// </summary>
	public class DateAddCondition : SearchCondition
	{
		/// <summary>
		/// Tag that SearchConditionConverter maps back to DateAddCondition.
		/// </summary>
		public override int ConditionType => Enums.ConditionType.DateAdd;

		/// <summary>
		/// Gets or sets the comparator used to generate the search Sql.
		/// </summary>
		/// <value>
		/// Supported value are defined in <b>RangeComparator</b> class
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

		/// <summary>
		/// Gets or sets the date interval.  For example, day, week, month, or year.
		/// The interval specifies the unit of the value in the offset column.
		/// </summary>
		public DateInterval Interval { get; set; } = DateInterval.Day;

		/// <summary>
		/// Gets or sets the offset column object that contains values to be combined with the alternate date.
		/// </summary>
		public SearchColumn OffsetColumn { get; set; }

		/// <summary>
		/// Gets or sets the value specifying the column/table object that contains the alternate date value.
		/// </summary>
		public SearchColumn AltDateColumn { get; set; }
	}
}
