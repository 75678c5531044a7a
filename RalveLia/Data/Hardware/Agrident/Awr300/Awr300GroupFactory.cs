/*
 * Builds group objects by grouping reader rows in memory by group name. It can also write a batch
 * of random sample rows under a new, unique group name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Hardware.Agrident.Awr300
{
    public class Awr300GroupFactory : DataFactory<Awr300Group>
    {
        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;
        
        public static BatchableList<Awr300Group> LoadAll(List<Awr300Row> rows)
        {
            BatchableList<Awr300Group> result = new BatchableList<Awr300Group>();
            // Keys follow the order in which groups first appear. Rows in groups A, B, A give A
            // with key 0 and count 2, then B with key 1 and count 1. The keys are only positions
            // within this result.
            int primaryKey = 0;
            IEnumerable<IGrouping<string, Awr300Row>> grouped = rows.GroupBy(item => item.Group);
            foreach (IGrouping<string, Awr300Row> group in grouped)
            {
                result.Add(new Awr300Group
                {
                    PrimaryKey = primaryKey++,
                    GroupName = group.Key,
                    GroupCount = group.Count()
                });
            }
            return result;
        }

        public static void CreateSampleData()
        {
            Random rand = new Random();
            string group = $"Sample AWR ({ShortGuid.NewGuid()})";

            using (PhsConnection conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open();
                // The upper bound is drawn again on each pass, so the number of rows written is
                // not one fixed draw and varies between runs.
                for (int i = 0; i < rand.Next(5, 20); i++)
                {
                    Awr300Row row = new Awr300Row
                    {
                        Eartag = $"UK0100002{rand.Next(1, 99999):00000}",
                        Group = group,
                        TimeStamp = DateTime.Now
                    };
                    row.Update();
                }
            };
        }
        
        /// <summary>
        /// No table metadata is supplied, because groups are built only by LoadAll from rows.
        /// </summary>
        public override string[] DbSelectColumns => null;
        public override string[] DbModifyColumns => null;
        public override string DbTableName => null;
        public override string DbKeyColumn => null;
    }
}
