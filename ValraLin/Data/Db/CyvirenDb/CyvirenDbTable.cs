/*
 * Names a table for schema commands. Columns is filled only through the two-argument factory and
 * stays null otherwise, as for drops and renames.
 */
using System.Collections.Generic;

namespace ValraLin.Data.Db.CyvirenDb
{
	public class CyvirenDbTable
	{
		private CyvirenDbTable() { }

		public string TableName { get; set; }
		public List<CyvirenDbColumn> Columns { get; set; }

		public static CyvirenDbTable CreateTable(string tableName) => new CyvirenDbTable { TableName = tableName };
		public static CyvirenDbTable CreateTable(string tableName, List<CyvirenDbColumn> columns) => 
			new CyvirenDbTable { TableName = tableName, Columns = columns };
	}
}
