/*
 * Plain holders of names. SearchColumn pairs a table with a column, as DateAddCondition's offset
 * and alternate date columns use. SearchReference pairs a group with a column for a condition's
 * Reference.
 */
namespace ValraLin.Data.Search
{
	public class SearchColumn
	{
		public SearchColumn(string tableName, string columnName)
		{
			TableName = tableName;
			ColumnName = columnName;
		}

		public string TableName
		{
			get;
			set;
		}

		public string ColumnName
		{
			get;
			set;
		}
	}

	public class SearchReference
	{
		public SearchReference(string group, string column)
		{
			Group = group;
			Column = column;
		}

		public string Group
		{
			get;
			set;
		}

		public string Column
		{
			get;
			set;
		}
	}
}
