/*
 * Holds the name, DbType and value of one query parameter apart from any command, so DataFactory
 * can pass parameters around and copy them from a command.
 */
using System.Data;

namespace ValraLin.Data.Db
{
    public class DbParameterItem
    {
        public DbParameterItem(string name, DbType type)
        {
            Name = name;
            Type = type;
            Value = null;
        }

        public DbParameterItem(string name, DbType type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        public string Name { get; set; }

        public DbType Type { get; set; }

        public object Value { get; set; }
    }
}
