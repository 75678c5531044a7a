/*
 * Keeps a small key-value table, PhsSettings, that stamps a database with its creation time,
 * software name and version. Every public method runs its work through Execute.DbExecute. A
 * connection that is already open is used as it is, while a closed one is opened for the call and
 * then disposed. Create builds the table and then writes the three stamps through Deposit, and
 * Retrieve reads one value back by its SettingId key.
 */
using ValraLin.Data.Db.CyvirenDb;
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace ValraLin.Data.Db
{
    public static class DatabaseStamp
    {
        public static bool Exists(DbConnection connection)
        {
            try
            {
                // Any exception, including one from opening the connection, is reported as the
                // table not existing.
                return Execute.DbExecute(() => PhsDbAction.ExistsTable("PhsSettings", connection), connection);
            }
            catch
            {
                return false;
            }
        }

        public static void Create(DbConnection connection, string softwareName, string version)
        {
            Execute.DbExecute(() =>
            {
                // Create the table first to hold the information.
                var builder = new PhsDbBuilder();
                builder.AddTable("PhsSettings", new System.Collections.Generic.List<PhsDbColumn>()
                 {
                     PhsDbColumn.CreateInt32("SettingId", true),
                     PhsDbColumn.CreateText("SettingValue"),
                 });
                // The table must exist before the Deposit calls below, which reuse the connection
                // already opened inside this action.
                builder.Execute(connection);
                // The creation time is stored in UTC with the invariant sortable "s" pattern,
                // yyyy-MM-ddTHH:mm:ss, so it reads the same under any culture.
                Deposit(connection, SettingId.CreationDate, DateTime.Now.ToUniversalTime().ToString("s", DateTimeFormatInfo.InvariantInfo));
                Deposit(connection, SettingId.Software, softwareName);
                Deposit(connection, SettingId.Version, version);
            }, connection);
        }

        public static string Retrieve(DbConnection connection, int settingId)
        {
            return Execute.DbExecute(() =>
            {
                using (var cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT [SettingValue] FROM [PhsSettings] WHERE [SettingId] = @SettingId";
                    cmd.AddParameter("@SettingId", DbType.Int32).Value = settingId;
                    using (var reader = cmd.ExecuteReader())
                    {
                        if(!reader.Read())
                        {
                            // A key with no row gives an empty string rather than null.
                            return string.Empty;
                        }
                        return (string)reader["SettingValue"];
                    }
                }
            }, connection); 
        }

        /// <summary>
        /// Works as an upsert: it tries an UPDATE first and inserts only when no row carried that
        /// key, returning the affected row count either way.
        /// </summary>
        public static int Deposit(DbConnection connection, int settingId, string value)
        {
            return Execute.DbExecute(() =>
            {
                using (var cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "UPDATE [PhsSettings] SET [SettingValue] = @SettingValue WHERE [SettingId] = @SettingId";
                    cmd.AddParameter("@SettingValue", DbType.String).Value = value;
                    cmd.AddParameter("@SettingId", DbType.Int32).Value = settingId;
                    var rows = cmd.ExecuteNonQuery();
                    if (rows > 0)
                    {
                        return rows;
                    }
                    // Reuses the same command and both parameters, so only the SQL text changes.
                    cmd.CommandText = "INSERT INTO [PhsSettings] ([SettingValue],[SettingId]) VALUES (@SettingValue, @SettingId)";
                    return cmd.ExecuteNonQuery();
                }
            }, connection); 
        }

        /// <summary>
        /// Keys stored in the SettingId column, and Create writes all three.
        /// </summary>
        public static class SettingId
        {
            public const int CreationDate = 0;
            public const int Version = 1;
            public const int Software = 2;
        }
    }
}
