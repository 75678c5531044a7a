using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using Connection = RalveLia.Data.Db.Farm.Connection;

namespace RalveLia.Data.Hardware.Renvalia
{
    public class RenvaliaSdl400GroupFactory : DataFactory<RenvaliaSdl400Group>
    {
        [ThreadStatic]
        private static RenvaliaSdl400GroupFactory _factory;

        private static RenvaliaSdl400GroupFactory factory => _factory ?? (_factory = new RenvaliaSdl400GroupFactory());

        public override PhsConnection DatabaseConnection
        {
            get { return Connection.DbConnection; }
        }

        public static BatchableList<RenvaliaSdl400Group> LoadAll()
        {
	        // The keys are counters starting at 0, so they are only stable within one load.
	        var groups = new BatchableList<RenvaliaSdl400Group>();
			ValraLin.Data.Db.Execute.DbExecute(() =>
	        {
		        var counter = 0;
		        using (var cmd = Connection.DbConnection.CreateCommand())
		        {
			        // Counts the rows for each Group, for example 12 rows in "A" gives Qty 12.
			        cmd.CommandText = "SELECT COUNT(1) AS Qty, [Group] FROM [HardwareRenvaliaSdl400Row] GROUP BY [Group]";
			        using (var reader = cmd.ExecuteReader())
				        while (reader.Read())
					        groups.Add(new RenvaliaSdl400Group { PrimaryKey = counter++, GroupName = (string)reader["Group"], GroupCount = (int)reader["Qty"] });
		        }
	        }, Connection.DbConnection);
	        return groups;
        }

        public static BatchableList<RenvaliaSdl400Group> LoadAll(List<RenvaliaSdl400Row> rows)
        {
	        var groups = new BatchableList<RenvaliaSdl400Group>();
	        var counter = 0;
	        // Does the same grouping in memory, over rows that are already loaded.
	        foreach (var grouping in rows.GroupBy(item => item.Group))
	        {
		        groups.Add(new RenvaliaSdl400Group { PrimaryKey = counter++, GroupName = grouping.Key, GroupCount = grouping.Count() });
	        }
	        return groups;
        }

        public static int CountAll()
        {
	        // Counts the distinct group names.
	        return factory.LoadScalar<int>(null, "SELECT COUNT(*) AS Qty FROM (SELECT DISTINCT [Group] FROM [HardwareRenvaliaSdl400Row]) AS dt");
        }

        public static void CreateSampleData()
        {
	        var random = new Random();
	        // A new ShortGuid makes each sample group name unique.
	        var group = string.Format("Sample SDL ({0})", ShortGuid.NewGuid());
	        using (var conn = Connection.DbConnection)
	        {
		        conn.Open();
		        // The limit is drawn again on every pass, so the number of rows made is random and
		        // uneven.
		        for (var i = 0; i < random.Next(5, 20); ++i)
		        {
			        var row = new RenvaliaSdl400Row
			        {
				        Eartag = string.Format("UK0100001{0:00000}", random.Next(1,99999)),
				        Group = group,
				        TimeStamp = DateTime.Today,
			        };
			        row.Update();
		        }
	        }
        }

        /// <summary>
        /// These null table settings mean the base factory's own load and save calls cannot be used
        /// for groups.
        /// </summary>
        public override string[] DbSelectColumns => null;

        public override string[] DbModifyColumns => null;

        public override string DbTableName => null;

        public override string DbKeyColumn => null;
    }
}
