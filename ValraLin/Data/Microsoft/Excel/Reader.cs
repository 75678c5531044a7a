using System.Data;
using System.Data.OleDb;

namespace ValraLin.Data.Microsoft.Excel
{
	public class Reader
	{
		/// <summary>
		/// Returns the sheet names as the Jet provider reports them, or null when no schema table
		/// comes back.
		/// </summary>
		public static string[]? GetExcelSheetNames(string filelocation)
		{
			OleDbConnection connection;
			DataTable dataTable;

			// Create connection string to Excel work book
			connection = new OleDbConnection(
				"Provider=Microsoft.Jet.OLEDB.4.0;" +
				"Data Source=" + filelocation + ";" +
				"Extended Properties=Excel 8.0;");

			// Create Connection to Excel work book
			connection.Open();
			// The connection is closed in finally so a failure while reading the schema does not
			// leave it open.
			try
			{
				// Get Schema of Excel Sheet
				dataTable = connection.GetOleDbSchemaTable(
					OleDbSchemaGuid.Tables, null);

				if (dataTable == null)
				{
					return null;
				}

				// Add the sheet name to the string array.
				string[] excelSheets = new string[dataTable.Rows.Count];
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					excelSheets[i] = dataTable.Rows[i]["TABLE_NAME"].ToString();
				}

				return excelSheets;
			}
			finally
			{
				// Clean up.
				connection.Close();
			}
		}

		/// <summary>
		/// HDR=Yes takes the first row as column names; IMEX=1 reads mixed-type columns as text.
		/// </summary>
		public static DataTable GetDataTable(string filelocation, string sheetname)
		{
			// Create connection string to Excel work book
			var connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filelocation + "; Extended Properties=\"Excel 8.0; HDR=Yes; IMEX=1\"");

			// A closing bracket in the sheet name is doubled so it stays inside the bracketed
			// table name.
			var da = new OleDbDataAdapter("SELECT * FROM [" + sheetname?.Replace("]", "]]") + "]", connection);

			var dt = new DataTable(sheetname);
			// populates the dt Schema
			da.FillSchema(dt, SchemaType.Source);
			// fills data table
			da.Fill(dt);

			return dt;
		}
	}
}
