/*
 * A list of DbParameterItem values with shortcuts for adding items, plus a factory that copies a
 * provider command's parameter collection into such a list.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace ValraLin.Data.Db
{
    public class DbParameterList : List<DbParameterItem>
    {
        public void Add(string name, DbType type, object value)
        {
            Add(new DbParameterItem(name, type, value));
        }

        /// <summary>
        /// Returns the new item, whose Value starts null, so the caller can set it after adding.
        /// </summary>
        public DbParameterItem Add(string name, DbType type)
        {
            var item = new DbParameterItem(name, type);
            Add(item);
            return item;
        }

        /// <summary>
        /// Copies the name, DbType and current value of each parameter; Load(command) uses this to
        /// re-run a command's query.
        /// </summary>
        public static DbParameterList Create(DbParameterCollection parameters)
        {
            var list = new DbParameterList();
            list.AddRange(parameters.Cast<DbParameter>().Select(parameter => new DbParameterItem(parameter.ParameterName, parameter.DbType, parameter.Value)));
            return list;
        }
    }
}
