/*
 * Names one table and its fields for SelectStatement, which emits each field as
 * [TableName].[Field].
 */
namespace ValraLin.Data.Db
{
    public class DataFactorySelectArgs
    {
        public DataFactorySelectArgs(string tableName, string[] fields)
        {
            TableName = tableName;
            Fields = fields;
        }

        public string TableName { get; set; }

        public string[] Fields { get; set; }
    }
}
