/*
 * Describes one join step for FromStatement: the joined table, the key on the table it joins to,
 * and the key on itself. The default join text is INNER JOIN.
 */
namespace ValraLin.Data.Db
{
    public class DataFactoryJoinArgs
    {
        public DataFactoryJoinArgs(string tableName, string masterKey, string slaveKey)
        {
            TableName = tableName;
            MasterKey = masterKey;
            SlaveKey = slaveKey;
            MasterTable = null;
        }

        public DataFactoryJoinArgs(string tableName, string masterKey, string slaveKey, string masterTable)
        {
            TableName = tableName;
            MasterKey = masterKey;
            SlaveKey = slaveKey;
            MasterTable = masterTable;
        }

        public string JoinType { get; set; } = "INNER JOIN";

        public string TableName { get; set; }

        public string MasterKey { get; set; }

        public string SlaveKey { get; set; }

        /// <summary>
        /// When null, FromStatement joins to the previous join's table; the first join ignores it.
        /// </summary>
        public string MasterTable { get; set; }
    }
}
