using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using Connection = RalveLia.Data.Db.Farm.Connection;

namespace RalveLia.Data.Hardware.Renvalia
{
    public class RenvaliaSdl400RowFactory : DataFactory<RenvaliaSdl400Row>
    {
        [ThreadStatic]
        private static RenvaliaSdl400RowFactory _factory;

        private static RenvaliaSdl400RowFactory factory => _factory ?? (_factory = new RenvaliaSdl400RowFactory());

        public override PhsConnection DatabaseConnection => Connection.DbConnection;

        public static BatchableList<RenvaliaSdl400Row> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Returns only the rows whose Group matches exactly.
        /// </summary>
        public static BatchableList<RenvaliaSdl400Row> LoadGroup(string group)
        {
            var parameters = new DbParameterList(); parameters.Add("@Group", DbType.String).Value = group;
            return factory.Load(parameters, factory.SelectAll, factory.WhereGroup);
        }

        public static BatchableList<RenvaliaSdl400Row> LoadGroupList(List<string> groups)
        {
            // An empty list returns early, because "IN ()" is not valid SQL.
            if (!groups.Any()) return new BatchableList<RenvaliaSdl400Row>();
            var parameters = new DbParameterList();
            var names = new List<string>();
            // Each name gets its own parameter, for example @Group0 and @Group1. A null name
            // becomes an empty string.
            for (var i = 0; i < groups.Count; ++i)
            {
                names.Add("@Group" + i);
                parameters.Add("@Group" + i, DbType.String).Value = groups[i] ?? string.Empty;
            }
            return factory.Load(parameters, factory.SelectAll, "WHERE [" + factory.DbTableName + "].[Group] IN (" + string.Join(",", names) + ")");
        }

        public static int DeleteAll()
        {
	        using (var conn = Connection.DbConnection)
	        {
		        conn.Open();
		        using (var delete = conn.CreateCommand())
		        {
			        delete.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
			        return delete.ExecuteNonQuery();
		        }
	        }
        }

        /// <summary>
        /// Returns how many rows were deleted. It is 0 if no row has that group.
        /// </summary>
        public static int DeleteGroup(string group)
        {
	        return ValraLin.Data.Db.Execute.DbExecute(() =>
	        {
		        using (var deleteCommand = Connection.DbConnection.CreateCommand())
		        {
			        deleteCommand.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName) + " " + factory.WhereGroup;
			        deleteCommand.AddParameter("@Group", DbType.String).Value = group;
			        return deleteCommand.ExecuteNonQuery();
		        }
	        }, Connection.DbConnection);
        }

        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        public override string[] DbModifyColumns => new[]
			{ "TimeStamp", "Eartag", "Group" };

        public override string DbTableName => "HardwareRenvaliaSdl400Row";

        public override string DbKeyColumn => "RowId";

        /// <summary>
        /// This uses the static factory's table name, which is the same as this instance's.
        /// </summary>
        public string WhereGroup => "WHERE [" + factory.DbTableName + "].[Group] = @Group";

        public static void DbTableSetup(PhsDbBuilder builder)
        {
	        builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
	        {
		        PhsDbColumn.CreateAutoIncrement("RowId", true),
		        PhsDbColumn.CreateDateTime("TimeStamp"),
		        PhsDbColumn.CreateString("Eartag", 40),
		        PhsDbColumn.CreateString("Group", 50),
	        });
	        // ConcurrencyId is added after the table so existing databases gain it too.
	        builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        }
    }
}
