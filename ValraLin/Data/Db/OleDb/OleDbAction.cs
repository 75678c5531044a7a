/*
 * Applies schema changes to an OLE DB database, each described by a CyvirenDbCommand whose Table,
 * Column, OriginalTable, OriginalColumn and KeyName supply the names. Most Add and Drop methods
 * first call the matching Exists check, so repeating them is harmless: adds return 0 and drops do
 * nothing when the work is already done. The existence checks read OleDbConnection schema tables,
 * so the connection must be an OleDbConnection and already open, and the caller keeps ownership of
 * it. Table, column and key names are joined into the SQL text, while default values go through
 * parameters.
 */
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Enums;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;

namespace ValraLin.Data.Db.OleDb
{
    public class OleDbAction
    {
        /// <summary>
        /// Runs CustomCommand as written and returns the affected-row count from ExecuteNonQuery.
        /// </summary>
        public static int RunCommand(CyvirenDbCommand command, DbConnection dbConnection)
        {
            using (var cmd = dbConnection.CreateCommand())
            {
                cmd.CommandText = command.CustomCommand;
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds one CREATE TABLE from all columns: Id (primary key) and Name give "CREATE TABLE
        /// [T]([Id] &lt;type&gt; PRIMARY KEY, [Name] &lt;type&gt;)", with each type from
        /// DbColumnType.ToOleDbTypeString. Returns 0 if the table already exists.
        /// </summary>
        public static int AddTable(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (ExistsTable(command, dbConnection))
                return 0;

            var commandText = "CREATE TABLE [" + command.Table.TableName + "](" + String.Join(", ", command.Table.Columns.Select(
                item => "[" + item.ColumnName + "] " + DbColumnType.ToOleDbTypeString(item) + (item.PrimaryKey ? " PRIMARY KEY" : String.Empty))) + ")";

            using (var cmd = dbConnection.CreateCommand())
            {
                cmd.CommandText = commandText;
                return cmd.ExecuteNonQuery();
            }
        }

        public static void DropTable(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (!ExistsTable(command, dbConnection))
                return;

            var commandText = "DROP TABLE [" + command.Table.TableName + "]";

            using (var cmd = dbConnection.CreateCommand())
            {
                cmd.CommandText = commandText;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Renames by copying: SELECT INTO creates the new table from the old one's rows, and then
        /// the old table is dropped. It acts only when the old name exists and the new one does
        /// not; otherwise nothing happens and no error is raised.
        /// </summary>
        public static void RenameTable(CyvirenDbCommand command, DbConnection dbConnection)
        {
            var tableExistsOld = ExistsTable(command.OriginalTable.TableName, dbConnection);
            var tableExists = ExistsTable(command.Table.TableName, dbConnection);

            if (tableExistsOld && !tableExists)
            {
                using (var cmd = dbConnection.CreateCommand())
                {
                    cmd.CommandText = @"SELECT * INTO " + command.Table.TableName + " FROM " + command.OriginalTable.TableName;
                    cmd.ExecuteNonQuery();
                }

                using (var cmd = dbConnection.CreateCommand())
                {
                    // The old table is dropped only after the copy succeeds, since a failing
                    // SELECT INTO throws before this point.
                    cmd.CommandText = "DROP TABLE " + command.OriginalTable.TableName;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static bool ExistsTable(CyvirenDbCommand command, DbConnection dbConnection)
        {
            return ExistsTable(command.Table.TableName, dbConnection);
        }

        /// <summary>
        /// Restricts the schema query to this table name with type "TABLE", so views and system
        /// tables of that name are not counted.
        /// </summary>
        public static bool ExistsTable(String tableName, DbConnection dbConnection)
        {
            var tableInfo = ((OleDbConnection)dbConnection).GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new Object[] { null, null, tableName, "TABLE" });
            return tableInfo?.Rows.Count != 0;
        }

        public static void AddColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (ExistsColumn(command, dbConnection))
                return;

            using (var cmd = dbConnection.CreateCommand())
            {
                cmd.CommandText = "ALTER TABLE [" + command.Table.TableName + "] ADD [" + command.Column.ColumnName + "] " + DbColumnType.ToOleDbTypeString(command.Column);
                if (command.Column.PrimaryKey)
                {
                    cmd.CommandText += " PRIMARY KEY";
                }
                cmd.ExecuteNonQuery();
            }

            // A ColumnType of 0 skips the backfill and leaves existing rows as the add left them.
            if (command.Column.ColumnType == 0)
                return;

            using (var cmd = dbConnection.CreateCommand())
            {
                // Sets every existing row, not only the nulls, to DefaultValue. OLE DB binds
                // parameters by position, so the single @Value parameter matches whatever its
                // name.
                cmd.CommandText = "UPDATE [" + command.Table.TableName + "] SET [" + command.Column.ColumnName + "] = @Value;";
                cmd.AddParameter("@Value", DbColumnType.ToDbType(command.Column)).Value = command.Column.DefaultValue;
                cmd.ExecuteNonQuery();
            }
        }

        public static void DropColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (!ExistsColumn(command, dbConnection))
                return;

            // Failures are logged and swallowed, so callers cannot tell whether the column was
            // dropped.
            try
            {
                //Cannot use DB parameters with the drop command, so string as a last resort
                using (var cmd = dbConnection.CreateCommand())
                {
                    cmd.CommandText = "ALTER TABLE [" + command.Table.TableName + "] DROP COLUMN [" + command.Column.ColumnName + "]";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e1)
            {
                Logs.Error.Add(e1);
            }
        }

        /// <summary>
        /// Renames by add, copy, fill and drop. For Wt renamed to Weight, [Weight] is added if
        /// missing and filled from [Wt], remaining nulls are set to DefaultValue, and then [Wt] is
        /// dropped. If the old column is absent, the new one is only added and defaulted; if the
        /// new one already exists, the copy overwrites its values.
        /// </summary>
        public static void RenameColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            var columnExistsOld = ExistsColumn(command.Table.TableName, command.OriginalColumn.ColumnName, dbConnection);
            var columnExists = ExistsColumn(command.Table.TableName, command.Column.ColumnName, dbConnection);

            if (!columnExists)
            {
                using (var cmd = dbConnection.CreateCommand())
                {
                    cmd.CommandText = "ALTER TABLE [" + command.Table.TableName + "] ADD [" + command.Column.ColumnName + "] " + DbColumnType.ToOleDbTypeString(command.Column);
                    cmd.ExecuteNonQuery();
                }
            }

            // Checked again so the copy and fill run only against a column that is now present.
            columnExists = ExistsColumn(command.Table.TableName, command.Column.ColumnName, dbConnection);

            if (columnExistsOld & columnExists)
            {
                using (var cmd = dbConnection.CreateCommand())
                {
                    cmd.CommandText = @"UPDATE [" + command.Table.TableName + "] SET [" + command.Column.ColumnName + "] = [" + command.OriginalColumn.ColumnName + "];";
                    cmd.ExecuteNonQuery();
                }
            }

            if (columnExists)
            {
                using (var cmd = dbConnection.CreateCommand())
                {
                    cmd.CommandText = @"UPDATE [" + command.Table.TableName + "] SET [" + command.Column.ColumnName + "] = @DefaultValue WHERE [" + command.Column.ColumnName + "] IS NULL;";
                    cmd.AddParameter("@DefaultValue", DbColumnType.ToDbType(command.Column)).Value = command.Column.DefaultValue;
                    cmd.ExecuteNonQuery();
                }
            }

            // The drop comes last so the old values are copied before they are lost.
            if (columnExistsOld)
            {
                using (var cmd = dbConnection.CreateCommand())
                {
                    cmd.CommandText = "ALTER TABLE [" + command.Table.TableName + "] DROP COLUMN [" + command.OriginalColumn.ColumnName + "]";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Used by ChangeMaxTextLength to apply the column's current type string.
        /// </summary>
        public static void ReTypeColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            using (var cmd = dbConnection.CreateCommand())
            {
                cmd.CommandText = @"ALTER TABLE " + command.Table.TableName + " ALTER COLUMN " + command.Column.ColumnName + " " + DbColumnType.ToOleDbTypeString(command.Column);
                cmd.ExecuteNonQuery();
            }
        }

        public static bool ExistsColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            return ExistsColumn(command.Table.TableName, command.Column.ColumnName, dbConnection);
        }

        /// <summary>
        /// Reads the column list from a one-row query result rather than from the schema tables;
        /// the query fails if the table does not exist.
        /// </summary>
        public static bool ExistsColumn(String tableName, String columnName, DbConnection dbConnection)
        {
            using (var cmd = dbConnection.CreateCommand())
            {
                cmd.CommandText = "SELECT TOP 1 * FROM " + tableName;
                using (var reader = cmd.ExecuteReader())
                {
                    return reader.HasColumn(columnName);
                }
            }
        }

        /// <summary>
        /// Looks up the column in the Columns schema with a case-sensitive name match and returns
        /// -1 when it is not found. A null CHARACTER_MAXIMUM_LENGTH converts to an empty string,
        /// which makes int.Parse throw FormatException.
        /// </summary>
        public static int MaximumTextLength(CyvirenDbCommand command, DbConnection dbConnection)
        {
            var columnRestrictions = new String[] { null, null, command.Table.TableName, null };
            var tableColumns = ((OleDbConnection)dbConnection).GetSchema(OleDbMetaDataCollectionNames.Columns, columnRestrictions).AsEnumerable();
            var column = tableColumns.FirstOrDefault(item => item["COLUMN_NAME"].ToString() == command.Column.ColumnName);
            if (column == null)
                return -1;
            return int.Parse(column["CHARACTER_MAXIMUM_LENGTH"].ToString());
        }

        public static void ChangeMaxTextLength(CyvirenDbCommand command, DbConnection dbConnection)
        {
            // A missing column yields -1, so unless TextLength is -1 the retype is still
            // attempted.
            if (MaximumTextLength(command, dbConnection) == command.Column.TextLength)
            {
                return;
            }

            ReTypeColumn(command, dbConnection);
        }

        /// <summary>
        /// Returns 0 without making changes when an index named KeyName already exists anywhere in
        /// the database.
        /// </summary>
        public static int AddIndex(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (ExistsIndex(command, dbConnection))
            {
                return 0;
            }

            using (var cmd = dbConnection.CreateCommand())
            {
                cmd.CommandText = "CREATE INDEX " + command.KeyName + " ON [" + command.Table.TableName + "] ([" + command.Column.ColumnName + "])";
                return cmd.ExecuteNonQuery();
            }
        }

        public static void DropIndex(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (!ExistsIndex(command.KeyName, dbConnection))
            {
                return;
            }

            using (var cmd = dbConnection.CreateCommand())
            {
                cmd.CommandText = "DROP INDEX [" + command.KeyName + "] ON [" + command.Table.TableName + "]";
                cmd.ExecuteNonQuery();
            }
        }

        public static bool ExistsIndex(CyvirenDbCommand command, DbConnection dbConnection)
        {
            return ExistsIndex(command.KeyName, dbConnection);
        }

        /// <summary>
        /// Scans every index in the database because no restrictions are given, so a name used on
        /// another table also counts; names compare case-sensitively.
        /// </summary>
        public static bool ExistsIndex(String indexName, DbConnection dbConnection)
        {
            var indexInfo = ((OleDbConnection)dbConnection).GetOleDbSchemaTable(OleDbSchemaGuid.Indexes, null);

            foreach (DataRow data in indexInfo.Rows)
            {
                if (data["INDEX_NAME"].ToString() == indexName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// OriginalTable and OriginalColumn form the referencing side, and Table and Column the
        /// referenced side. With OriginalTable Calf.DamId and Table Cow.Id it adds FOREIGN KEY
        /// (DamId) REFERENCES Cow(Id), cascading deletes and updates from Cow to Calf. Returns 0 if
        /// KeyName already exists.
        /// </summary>
        public static int AddForeignKey(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (ExistsForeignKey(command, dbConnection))
            {
                return 0;
            }

            using (var cmd = dbConnection.CreateCommand())
            {
                cmd.CommandText = "ALTER TABLE " + command.OriginalTable.TableName + " ADD CONSTRAINT " + command.KeyName + " FOREIGN KEY (" + command.OriginalColumn.ColumnName + ") REFERENCES " + command.Table.TableName + "(" + command.Column.ColumnName + ") ON DELETE CASCADE ON UPDATE CASCADE;";
                return cmd.ExecuteNonQuery();
            }
        }

        public static void DropForeignKey(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (!ExistsForeignKey(command.KeyName, dbConnection))
            {
                return;
            }

            using (var cmd = dbConnection.CreateCommand())
            {
                cmd.CommandText = "ALTER TABLE [" + command.Table.TableName + "] DROP CONSTRAINT " + command.KeyName;
                cmd.ExecuteNonQuery();
            }
        }

        public static bool ExistsForeignKey(CyvirenDbCommand command, DbConnection dbConnection)
        {
            return ExistsForeignKey(command.KeyName, dbConnection);
        }

        /// <summary>
        /// Like ExistsIndex, matches FK_NAME across all tables; a key spanning several columns
        /// appears in several rows, and any match returns true.
        /// </summary>
        public static bool ExistsForeignKey(String foreignKeyName, DbConnection dbConnection)
        {
            var indexInfo = ((OleDbConnection)dbConnection).GetOleDbSchemaTable(OleDbSchemaGuid.Foreign_Keys, null);

            foreach (DataRow data in indexInfo.Rows)
            {
                if (data["FK_NAME"].ToString() == foreignKeyName)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
