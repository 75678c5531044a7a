/*
 * Describes one column for the schema builder: a name plus a numeric type code, size settings, a
 * primary-key flag and a default value. The constructor is private, so every instance comes from a
 * static factory. Each factory fixes the type code and fills only the fields that type uses, and
 * the rest keep their zero or null defaults.
 */
namespace ValraLin.Data.Db.CyvirenDb
{
	public class CyvirenDbColumn
	{
		private CyvirenDbColumn() { }

		public string ColumnName { get; set; }

		public int ColumnType { get; set; }

		public int TextLength { get; set; }

		public int DecimalPrecision { get; set; }

		public int DecimalScale { get; set; }

		public bool PrimaryKey { get; set; }

		public object DefaultValue { get; set; }

		/// <summary>
		/// Sets only the name, so ColumnType stays 0, PrimaryKey false and DefaultValue null. The
		/// builder uses it where just a column name is needed.
		/// </summary>
		public static CyvirenDbColumn CreateGeneric(string columnName) => new CyvirenDbColumn { ColumnName = columnName };

		/// <summary>
		/// No DefaultValue is set, since the database supplies the value.
		/// </summary>
		/// <summary>An auto-numbered column is the table's key.</summary>
		public static CyvirenDbColumn CreateAutoIncrement(string columnName) => CreateAutoIncrement(columnName, true);

		public static CyvirenDbColumn CreateAutoIncrement(string columnName, bool primaryKey) => 
			new CyvirenDbColumn { ColumnName = columnName, ColumnType = 0, PrimaryKey = primaryKey };

		/// <summary>
		/// Integer columns get a boxed int default of 0 unless the overload taking defaultValue is
		/// used.
		/// </summary>
		public static CyvirenDbColumn CreateInt32(string columnName) =>
			new CyvirenDbColumn { ColumnName = columnName, ColumnType = 1, DefaultValue = 0 };

		public static CyvirenDbColumn CreateInt32(string columnName, bool primaryKey) =>
			new CyvirenDbColumn { ColumnName = columnName, ColumnType = 1, PrimaryKey = primaryKey, DefaultValue = 0 };

		public static CyvirenDbColumn CreateInt32(string columnName, int defaultValue) => 
			new CyvirenDbColumn { ColumnName = columnName, ColumnType = 1, DefaultValue = defaultValue };

		/// <summary>
		/// Without arguments a decimal column gets precision 24, scale 6 and a default of 0.
		/// </summary>
		public static CyvirenDbColumn CreateDecimal(string columnName) => CreateDecimal(columnName, 24, 6);

		public static CyvirenDbColumn CreateDecimal(string columnName, int precision, int scale, decimal defaultValue = 0M) => 
			new CyvirenDbColumn { 
				ColumnName = columnName, ColumnType = 3, 
				DecimalPrecision = precision, DecimalScale = scale, DefaultValue = defaultValue
			};
		
		/// <summary>
		/// TextLength is set only here; the other factories leave it at 0.
		/// </summary>
		public static CyvirenDbColumn CreateString(string columnName, int length, string defaultValue = "") =>
			new CyvirenDbColumn { 
				ColumnName = columnName, ColumnType = 4, 
				TextLength = length, DefaultValue = defaultValue
			};
		
		public static CyvirenDbColumn CreateText(string columnName, string defaultValue = "") => 
			new CyvirenDbColumn { ColumnName = columnName, ColumnType = 5, DefaultValue = defaultValue };

		/// <summary>
		/// The default is the shared BLANK_DATE constant rather than null.
		/// </summary>
		public static CyvirenDbColumn CreateDateTime(string columnName) => 
			new CyvirenDbColumn { ColumnName = columnName, ColumnType = 6, DefaultValue = Constants.BLANK_DATE };

		public static CyvirenDbColumn CreateDateTime(string columnName, System.DateTime defaultValue) =>
			new CyvirenDbColumn { ColumnName = columnName, ColumnType = 6, DefaultValue = defaultValue };

		public static CyvirenDbColumn CreateBoolean(string columnName, bool defaultValue = false) => 
			new CyvirenDbColumn { ColumnName = columnName, ColumnType = 7, DefaultValue = defaultValue };
	}
}
