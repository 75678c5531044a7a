using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Data.Update
{
    /// <summary>
    /// Runs each one-off database upgrade once per farm database and records in DbTask the ones
    /// that have completed, so later starts skip them.
    /// </summary>
    public static class TaskChecker
    {
        /// <summary>
        /// The upgrades in the order they run; the key is the name stored in DbTask.
        /// </summary>
        private static readonly List<KeyValuePair<string, Func<bool>>> tasks = new List<KeyValuePair<string, Func<bool>>>
        {
            new KeyValuePair<string, Func<bool>>(nameof(SheepTagStorageReduction), SheepTagStorageReduction.Update),
            new KeyValuePair<string, Func<bool>>(nameof(SheepBirthEventQty), SheepBirthEventQty.Update),
            new KeyValuePair<string, Func<bool>>(nameof(SheepTagBatchImport), SheepTagBatchImport.Update),
            new KeyValuePair<string, Func<bool>>(nameof(MedicalSupplementToTreatmentType), MedicalSupplementToTreatmentType.Update),
            new KeyValuePair<string, Func<bool>>(nameof(MedicalMilkWithdrawalHours), MedicalMilkWithdrawalHours.Update),
            new KeyValuePair<string, Func<bool>>(nameof(HardwareTruTestXrsMerge), HardwareTruTestXrsMerge.Update)
        };

        /// <summary>
        /// Runs every upgrade not yet recorded. Stops at the first that fails, leaving it to run
        /// again next time, and returns false; true when all are done.
        /// </summary>
        public static bool Check()
        {
            var completed = Completed();
            foreach (var task in tasks)
            {
                if (completed.Contains(task.Key)) continue;
                if (!task.Value()) return false;
                Record(task.Key);
            }
            return true;
        }

        /// <summary>
        /// Records every upgrade as done without running it, for a database built new.
        /// </summary>
        public static void SaveAll()
        {
            var completed = Completed();
            foreach (var task in tasks)
            {
                if (!completed.Contains(task.Key)) Record(task.Key);
            }
        }

        public static DataSet LoadRawData(DbProfile profile)
        {
            var data = new DataSet();
            var table = data.Tables.Add("DbTask");
            table.Columns.Add("TaskName", typeof(string));
            table.Columns.Add("Completed", typeof(DateTime));
            using (CyvirenConnection connection = Db.Farm.Connection.CreateConnection(profile))
            {
                connection.Open();
                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT [TaskName], [Completed] FROM [DbTask]";
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            table.Rows.Add((string)reader["TaskName"], (DateTime)reader["Completed"]);
                        }
                    }
                }
            }
            return data;
        }

        private static HashSet<string> Completed()
        {
            var completed = new HashSet<string>();
            using (CyvirenConnection connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT [TaskName] FROM [DbTask]";
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read()) completed.Add((string)reader["TaskName"]);
                    }
                }
            }
            return completed;
        }

        private static void Record(string taskName)
        {
            using (CyvirenConnection connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "INSERT INTO [DbTask] ([TaskName], [Completed]) VALUES (@TaskName, @Completed)";
                    cmd.AddParameter("@TaskName", DbType.String).Value = taskName;
                    cmd.AddParameter("@Completed", DbType.DateTime).Value = DateTime.Now;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable("DbTask", new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateString("TaskName", 100),
                PhsDbColumn.CreateDateTime("Completed")
            });
        }
    }
}
