/*
 * Holds one pending schema change; CommandType decides which of the other fields are filled and
 * how the builder reads them.
 */
using ValraLin.Data.Enums;

namespace ValraLin.Data.Db.CyvirenDb
{
	public class CyvirenDbCommand
	{
		public CyvirenDbCommandType CommandType { get; set; }
		
		public CyvirenDbTable Table { get; set; }
		
		public CyvirenDbTable OriginalTable { get; set; }
		
		public CyvirenDbColumn Column { get; set; }
		
		public CyvirenDbColumn OriginalColumn { get; set; }

		public string KeyName { get; set; }

		public string CustomCommand { get; set; }
	}
}
