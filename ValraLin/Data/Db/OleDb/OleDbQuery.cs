/*
 * Builds SQL fragments in the Access/Jet dialect for CyvirenDbQuery's non-1 branch; every method
 * only concatenates strings and touches no database.
 */
using System;
using ValraLin.Data.Enums;

namespace ValraLin.Data.Db.OleDb
{
	public static class OleDbQuery
	{
		public static string DateAdd(DateInterval interval, string qty, string date) =>
			"DATEADD(" + DateIntervalParameter(interval) + ", " + qty + ", " + date + ")";

		public static string DateDifference(DateInterval interval, string date1, string date2) =>
			"DateDiff(" + DateIntervalParameter(interval) + ", " + date1 + ", " + date2 + ")";

		/// <summary>
		/// Maps an interval to the quoted code that DateAdd and DateDiff expect. For example,
		/// DateInterval.Month gives 'm', so DateAdd(Month, "1", "d") renders DATEADD('m', 1, d).
		/// </summary>
		public static string DateIntervalParameter(DateInterval interval)
		{
			switch (interval)
			{
				case DateInterval.Second:
					return "'s'";

				case DateInterval.Minute:
					return "'n'";

				case DateInterval.Hour:
					return "'h'";

				case DateInterval.Day:
					return "'d'";

				case DateInterval.Week:
					return "'ww'";

				case DateInterval.Month:
					return "'m'";

				case DateInterval.Year:
					return "'yyyy'";

				default:
					return "day";
			}
		}

		/// <summary>
		/// Dates are wrapped in # and carry only year, month and day; any time of day is dropped.
		/// </summary>
		public static string DateLiteral(DateTime date) => $"#{date:yyyy-MM-dd}#";

		public static string IfStatement(string condition, string trueResult, string falseResult) =>
			"IIF(" + condition + ", " + trueResult + ", " + falseResult + ")";

		public static string LastIdentity() => "SELECT @@IDENTITY";

		/// <summary>
		/// Uses the DELETE * FROM form, with the table name wrapped in square brackets.
		/// </summary>
		public static string DeleteStatement(string tableName) => "DELETE * FROM [" + tableName + "]";

		/// <summary>
		/// The join clause supplies the table expression after UPDATE, for example text of the form
		/// table JOIN other ON condition.
		/// </summary>
		public static string UpdateInnerJoin(string tableName, string setClause, string joinClause) =>
			"UPDATE " + joinClause + " SET " + setClause;

		public static string UpdateInnerJoin(string tableName, string setClause, string joinClause, string whereClause) =>
			"UPDATE " + joinClause + " SET " + setClause + " WHERE " + whereClause;

		public static string ConvertToString(int stringLength, object value) => $"CStr({value})";

		public static string ConcatenateSymbol() => $"&";

		public static string CommandChar() => "CHR";

		public static string CommandTrim(string text) => $"TRIM({text})";

		public static string CommandCoalesce(string field, string defaultValue) => "COALESCE(" + field + ", " + defaultValue + ")";
	}
}
