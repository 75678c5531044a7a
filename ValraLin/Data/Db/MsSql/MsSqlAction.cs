using ValraLin.Data.Db.CyvirenDb;
using System;
using System.Data.Common;

namespace ValraLin.Data.Db.MsSql
{
    /// <summary>
    /// Runs MsSqlQuery output and existence checks on an open SQL Server connection. Each method
    /// creates and disposes its own command.
    /// </summary>
    public static class MsSqlAction
    {
        /// <summary>
        /// Executes CustomCommand verbatim. The return value is the affected row count as reported
        /// by ExecuteNonQuery.
        /// </summary>
        public static int RunCommand(CyvirenDbCommand command, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = command.CustomCommand;
                return dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Create the table when it does not exist
        /// </summary>
        public static int AddTable(CyvirenDbCommand command, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = MsSqlQuery.AddTable(command);
                // Because the statement is wrapped in IF ... BEGIN ... END, the row count says
                // nothing about whether the table was created.
                return dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Drop a table from the database
        /// </summary>
        public static void DropTable(CyvirenDbCommand command, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = MsSqlQuery.DropTable(command);
                dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Rename a table from the database
        /// </summary>
        public static void RenameTable(CyvirenDbCommand command, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = MsSqlQuery.RenameTable(command);
                dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Check if the table name exists
        /// </summary>
        public static bool ExistsTable(CyvirenDbCommand command, DbConnection dbConnection)
        {
            return ExistsTable(command.Table.TableName, dbConnection);
        }

        /// <summary>
        /// Check if the table name exists
        /// </summary>
        public static bool ExistsTable(string tablename, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = "SELECT COUNT(1) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @tableName";
                AddParameter(dbCommand, "@tableName", tablename);
                // COUNT returns int on SQL Server, so the direct (int) cast holds. The match is by
                // name only, across all schemas.
                return (int)dbCommand.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// Add a column to the table when it does not exist.
        /// </summary>
        public static void AddColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = MsSqlQuery.AddColumn(command);
                dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Drop a column from the database
        /// </summary>
        public static void DropColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = MsSqlQuery.DropColumn(command);
                dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Rename a column from the database
        /// </summary>
        public static void RenameColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = MsSqlQuery.RenameColumn(command);
                dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Change the data type of a column.
        /// </summary>
        public static void ReTypeColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = MsSqlQuery.ReTypeColumn(command);
                dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Check if a specific column name exists in a table
        /// </summary>
        public static bool ExistsColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            return ExistsColumn(command.Table.TableName, command.Column.ColumnName, dbConnection);
        }

        /// <summary>
        /// Check if a specific column name exists in a table
        /// </summary>
        public static bool ExistsColumn(string table, string columnName, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                // Reads the schema of a result set instead of querying catalogs. The table name is
                // spliced in unbracketed, and a missing table throws instead of returning false.
                dbCommand.CommandText = "SELECT TOP 1 * FROM " + table;
                using (var reader = dbCommand.ExecuteReader())
                {
                    // HasColumn is an extension whose code is not shown here.
                    return reader.HasColumn(columnName);
                }
            }
        }

        /// <summary>
        /// Return the maximum text length for a column in the table
        /// </summary>
        public static int MaximumTextLength(CyvirenDbCommand command, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = "SELECT COLUMNPROPERTY(OBJECT_ID(@tableName), @columnName, 'CharMaxLen')";
                AddParameter(dbCommand, "@tableName", command.Table.TableName);
                AddParameter(dbCommand, "@columnName", command.Column.ColumnName);
                // CharMaxLen gives a character length, so nvarchar(50) returns 50, nvarchar(max)
                // returns -1, and an absent column returns NULL. Convert.ToInt32 turns DBNull into
                // an exception.
                return Convert.ToInt32(dbCommand.ExecuteScalar());
            }
        }

        /// <summary>
        /// Change the max text length of a column when it differs
        /// </summary>
        public static void ChangeMaxTextLength(CyvirenDbCommand command, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = MsSqlQuery.ChangeMaxTextLength(command);
                dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Add a new index 
        /// </summary>
        public static int AddIndex(CyvirenDbCommand command, DbConnection dbConnection)
        {
            // Returning 0 lets a caller treat an existing index the same as "nothing changed".
            if (MsSqlAction.ExistsIndex(command.KeyName, dbConnection))
            {
                return 0;
            }

            using (var dbCommand = dbConnection.CreateCommand())
            {
                // The index name is not bracketed here, unlike the table and column, so it must be
                // a plain identifier.
                dbCommand.CommandText = "CREATE INDEX " + command.KeyName + " ON [" + command.Table.TableName + "] ([" + command.Column.ColumnName + "])";
                return dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Drop a index
        /// </summary>
        public static void DropIndex(CyvirenDbCommand command, DbConnection dbConnection)
        {
            // The check is by name only, so an index of that name on another table passes the
            // check and the DROP ... ON this table then fails.
            if (!MsSqlAction.ExistsIndex(command.KeyName, dbConnection))
            {
                return;
            }

            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = "DROP INDEX [" + command.KeyName + "] ON [" + command.Table.TableName + "]";
                dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Check if a specific index name exists in the database
        /// </summary>
        public static bool ExistsIndex(CyvirenDbCommand command, DbConnection dbConnection)
        {
            return ExistsIndex(command.KeyName, dbConnection);
        }

        /// <summary>
        /// Check if a specific index name exists in the database
        /// </summary>
        public static bool ExistsIndex(string indexname, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = "SELECT COUNT(1) FROM sys.indexes WHERE name = @indexName";
                AddParameter(dbCommand, "@indexName", indexname);
                return (int)dbCommand.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// Add a new foreign key
        /// </summary>
        public static int AddForeignKey(CyvirenDbCommand command, DbConnection dbConnection)
        {
            // This check runs first, so a second call returns 0 instead of failing on a duplicate
            // constraint.
            if (MsSqlAction.ExistsForeignKey(command.KeyName, dbConnection))
            {
                return 0;
            }

            using (var dbCommand = dbConnection.CreateCommand())
            {
                // The constraint is added on OriginalTable.OriginalColumn and references
                // Table.Column. Swapping these reverses the relationship.
                dbCommand.CommandText = "ALTER TABLE " + command.OriginalTable.TableName +
                    " ADD CONSTRAINT " + command.KeyName +
                    " FOREIGN KEY (" + command.OriginalColumn.ColumnName + ") REFERENCES " + command.Table.TableName + "(" + command.Column.ColumnName + ") ON DELETE CASCADE ON UPDATE CASCADE;";
                return dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Drop a foreign key
        /// </summary>
        public static void DropForeignKey(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (!MsSqlAction.ExistsForeignKey(command.KeyName, dbConnection))
            {
                return;
            }

            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = "ALTER TABLE [" + command.Table.TableName + "] DROP CONSTRAINT " + command.KeyName;
                dbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Check if a specific foreign key name exists
        /// </summary>
        public static bool ExistsForeignKey(CyvirenDbCommand command, DbConnection dbConnection)
        {
            return MsSqlAction.ExistsForeignKey(command.KeyName, dbConnection);
        }

        /// <summary>
        /// Check if a specific foreign key name exists
        /// </summary>
        public static bool ExistsForeignKey(string foreignKeyName, DbConnection dbConnection)
        {
            using (var dbCommand = dbConnection.CreateCommand())
            {
                dbCommand.CommandText = "SELECT COUNT(1) FROM sys.foreign_keys WHERE name = @foreignKeyName";
                AddParameter(dbCommand, "@foreignKeyName", foreignKeyName);
                return (int)dbCommand.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// A null value is sent as DBNull, because a null parameter Value is not sent as SQL NULL.
        /// </summary>
        private static void AddParameter(DbCommand dbCommand, string name, object value)
        {
            var parameter = dbCommand.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            dbCommand.Parameters.Add(parameter);
        }
    }
}
