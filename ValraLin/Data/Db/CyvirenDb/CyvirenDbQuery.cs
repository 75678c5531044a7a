/*
 * Turns a database type code into dialect-specific SQL fragments. Each method checks whether the
 * code is 1 and, if so, returns the MsSqlQuery version, otherwise the OleDbQuery version, so any
 * unrecognised code gets the OleDb form. Callers pass the code themselves; nothing here inspects a
 * connection.
 */
using System;
using ValraLin.Data.Db.MsSql;
using ValraLin.Data.Db.OleDb;
using ValraLin.Data.Enums;

namespace ValraLin.Data.Db.CyvirenDb
{
	public static class CyvirenDbQuery
	{
		/// <summary>
		/// On the OleDb path qty and date are pasted into the expression as written, so they can be
		/// column names or expressions rather than values.
		/// </summary>
		public static string DateAdd(int dbConnectionType, DateInterval interval, string qty, string date)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.DateAdd(interval, qty, date);
			return OleDbQuery.DateAdd(interval, qty, date);
		}

		public static string DateDifference(int dbConnectionType, DateInterval interval, string date1, string date2)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.DateDifference(interval, date1, date2);
			return OleDbQuery.DateDifference(interval, date1, date2);
		}

		public static string DateIntervalParameter(int dbConnectionType, DateInterval interval)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.DateIntervalParameter(interval);
			return OleDbQuery.DateIntervalParameter(interval);
		}

		public static string DateLiteral(int dbConnectionType, DateTime date)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.DateLiteral(date);
			return OleDbQuery.DateLiteral(date);
		}

		public static string IfStatement(int dbConnectionType, string condition, string trueResult, string falseResult)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.IfStatement(condition, trueResult, falseResult);
			return OleDbQuery.IfStatement(condition, trueResult, falseResult);
		}

		public static string LastIdentity(int dbConnectionType)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.LastIdentity();
			return OleDbQuery.LastIdentity();
		}

		public static string DeleteStatement(int dbConnectionType, string tableName)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.DeleteStatement(tableName);
			return OleDbQuery.DeleteStatement(tableName);
		}
		
		public static string UpdateInnerJoin(int dbConnectionType, string tableName, string setClause, string joinClause)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.UpdateInnerJoin(tableName, setClause, joinClause);
			return OleDbQuery.UpdateInnerJoin(tableName, setClause, joinClause);
		}

		/// <summary>
		/// Same as the overload above, with a WHERE clause appended.
		/// </summary>
		public static string UpdateInnerJoin(int dbConnectionType, string tableName, string setClause, string joinClause, string whereClause)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.UpdateInnerJoin(tableName, setClause, joinClause, whereClause);
			return OleDbQuery.UpdateInnerJoin(tableName, setClause, joinClause, whereClause);
		}

		public static string ConvertToString(int dbConnectionType, int stringLength, object value)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.ConvertToString(stringLength, value);
			return OleDbQuery.ConvertToString(stringLength, value);
		}

		/// <summary>
		/// Returns only the operator text, which callers place between operands; the OleDb form is
		/// &amp;.
		/// </summary>
		public static string ConcatenateSymbol(int dbConnectionType)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.ConcatenateSymbol();
			return OleDbQuery.ConcatenateSymbol();
		}

		/// <summary>
		/// Returns a function name with no argument list (CHR on the OleDb path), so callers append
		/// the parentheses and argument.
		/// </summary>
		public static string CommandChar(int dbConnectionType)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.CommandChar();
			return OleDbQuery.CommandChar();
		}

		public static string CommandTrim(int dbConnectionType, string text)
		{
			if (dbConnectionType == 1)
				return MsSqlQuery.CommandTrim(text);
			return OleDbQuery.CommandTrim(text);
		}

		/// <summary>
		/// Built inline instead of delegating. Code 1 gives COALESCE(field, default), and any other
		/// code gives IIF(field IS NULL, default, field), which writes field twice. Example: field
		/// Qty with default 0 gives COALESCE(Qty, 0) or IIF(Qty IS NULL, 0, Qty).
		/// </summary>
		public static string CommandCoalesce(int dbConnectionType, string field, string defaultValue)
		{
			if (dbConnectionType == 1)
				return "COALESCE(" + field + ", " + defaultValue + ")";
			return "IIF(" + field + " IS NULL, " + defaultValue + ", " + field + ")";
		}
	}
}
