using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Enums;
using System;
using System.Globalization;
using System.Text;

namespace ValraLin.Data.Db.MsSql
{
    /// <summary>
    /// Builds T-SQL text for schema changes and expression fragments. Names and values are spliced
    /// into the text as given, so they must already be valid SQL Server identifiers.
    /// </summary>
    public static class MsSqlQuery
    {
        /// <summary>
        /// Return the statement that creates the table when it does not exist
        /// </summary>
        public static string AddTable(CyvirenDbCommand command)
        {
            // Each column line ends with ",\r\n" (AppendLine), so the trailing separator is
            // removed below before the closing parenthesis.
            var tableSql = new StringBuilder(1024);
            tableSql.AppendLine("IF (OBJECT_ID('" + command.Table.TableName + "', 'U') IS NULL)");
            tableSql.AppendLine("BEGIN");
            tableSql.AppendLine("CREATE TABLE [" + command.Table.TableName + "] (");

            // An empty Columns list yields "CREATE TABLE [x] (" followed by ")", which SQL Server
            // rejects. At least one column is required.
            foreach (var c in command.Table.Columns)
            {
                tableSql.Append("[" + c.ColumnName + "] " + DbColumnType.ToMsSqlTypeString(c));
                // A primary key column gets no DEFAULT clause even when DefaultValue is set.
                if (c.PrimaryKey)
                {
                    tableSql.Append(" PRIMARY KEY");
                }
                else if (c.DefaultValue != null)
                {
                    tableSql.Append(" DEFAULT " + MsSqlQuery.DefaultValueString(c));
                }
                tableSql.AppendLine(",");
            }
            // Removes only the last character, which is the newline from AppendLine. On Windows
            // "\r" remains, so the comma before it still ends the last column line.
            tableSql.Length--;
            tableSql.AppendLine(")");
            tableSql.AppendLine("END");

            return tableSql.ToString();
        }

        /// <summary>
        /// Drop a table from the database
        /// </summary>
        public static string DropTable(CyvirenDbCommand command)
        {
            return "DROP TABLE IF EXISTS " + command.Table.TableName;
        }

        /// <summary>
        /// Rename a table from the database
        /// </summary>
        public static string RenameTable(CyvirenDbCommand command)
        {
            // Renames only when the old table exists and the new name is free, so running it twice
            // does nothing the second time.
            return $@"IF ((OBJECT_ID('{command.OriginalTable.TableName}', 'U') IS NOT NULL) AND (OBJECT_ID('{command.Table.TableName}', 'U') IS NULL))
                    EXEC sp_rename '{command.OriginalTable.TableName}', '{command.Table.TableName}'";
        }

        /// <summary>
        /// Add a column to the table when it does not exist.
        /// </summary>
        public static string AddColumn(CyvirenDbCommand command)
        {
            // Running this again is harmless because COL_LENGTH is NULL only when the column is
            // missing. WITH VALUES fills existing rows with the default instead of NULL.
            return $@"IF COL_LENGTH('{command.Table.TableName}', '{command.Column.ColumnName}') IS NULL
                    BEGIN
                        ALTER TABLE [{command.Table.TableName}]
                        ADD [{command.Column.ColumnName}] {DbColumnType.ToMsSqlTypeString(command.Column)} {((command.Column.PrimaryKey) ? "PRIMARY KEY" : string.Empty)}
                        {((command.Column.ColumnType == DbColumnType.Identity) ? string.Empty : "DEFAULT " + MsSqlQuery.DefaultValueString(command.Column) + " WITH VALUES")}
                    END";
        }

        /// <summary>
        /// Drop a column from the database
        /// </summary>
        public static string DropColumn(CyvirenDbCommand command)
        {
            // A unique suffix keeps the variable name distinct, so several of these batches can be
            // joined into one command without a duplicate DECLARE.
            var id = Guid.NewGuid().ToString("N");
            // The column's default constraint is dropped first, because SQL Server refuses to drop
            // a column that a constraint still depends on.
            return $@"DECLARE @ConstraintName{id} nvarchar(200)
SELECT @ConstraintName{id} = Name FROM SYS.DEFAULT_CONSTRAINTS WHERE PARENT_OBJECT_ID = OBJECT_ID('{command.Table.TableName}') AND PARENT_COLUMN_ID = (SELECT column_id FROM sys.columns WHERE NAME = N'{command.Column.ColumnName}' AND object_id = OBJECT_ID(N'{command.Table.TableName}'))
IF @ConstraintName{id} IS NOT NULL
EXEC('ALTER TABLE {command.Table.TableName} DROP CONSTRAINT ' + @ConstraintName{id})
IF EXISTS (SELECT * FROM syscolumns WHERE id=object_id('{command.Table.TableName}') AND name='{command.Column.ColumnName}')
EXEC('ALTER TABLE {command.Table.TableName} DROP COLUMN {command.Column.ColumnName}')";
        }

        /// <summary>
        /// Rename a column from the database
        /// </summary>
        public static string RenameColumn(CyvirenDbCommand command)
        {
            return $@"IF (COL_LENGTH('{command.Table.TableName}', '{command.OriginalColumn.ColumnName}') IS NOT NULL) AND (COL_LENGTH('{command.Table.TableName}', '{command.Column.ColumnName}') IS NULL)
                    BEGIN
                        EXEC sp_rename '{command.Table.TableName}.{command.OriginalColumn.ColumnName}', '{command.Column.ColumnName}', 'COLUMN'
                    END";
        }

        /// <summary>
        /// Change the data type of a column.
        /// </summary>
        public static string ReTypeColumn(CyvirenDbCommand command)
        {
            return $@"IF COL_LENGTH('{command.Table.TableName}', '{command.Column.ColumnName}') IS NOT NULL
                    BEGIN
                        ALTER TABLE [{command.Table.TableName}] ALTER COLUMN [{command.Column.ColumnName}] {DbColumnType.ToMsSqlTypeString(command.Column)}
                    END";
        }

        /// <summary>
        /// Change the max text length of a column when it differs
        /// </summary>
        public static string ChangeMaxTextLength(CyvirenDbCommand command)
        {
            // COL_LENGTH returns a byte length, which for the VARCHAR column made here is its
            // declared TextLength.
            return $@"IF COL_LENGTH('{command.Table.TableName}', '{command.Column.ColumnName}') != {command.Column.TextLength}
                    BEGIN
                        ALTER TABLE [{command.Table.TableName}] ALTER COLUMN [{command.Column.ColumnName}] {DbColumnType.ToMsSqlTypeString(command.Column)}
                    END";
        }

        /// <summary>
        /// Add a new index 
        /// </summary>
        public static string AddIndex(CyvirenDbCommand command)
        {
            // Index names are checked across the whole database, not per table. An index of the
            // same name on another table also skips creation.
            return $@"IF (SELECT 1 FROM sys.indexes WHERE name = '{command.KeyName}') IS NULL
                    BEGIN
                        CREATE INDEX {command.KeyName} ON {command.Table.TableName} ({command.Column.ColumnName})
                    END";
        }

        /// <summary>
        /// Add a new foreign key
        /// </summary>
        public static string AddForeignKey(CyvirenDbCommand command)
        {
            // Cascades both delete and update from the referenced Table.Column to
            // OriginalTable.OriginalColumn.
            return $@"IF (OBJECT_ID('{command.KeyName}', 'F') IS NULL)
                    BEGIN
                        ALTER TABLE {command.OriginalTable.TableName} ADD CONSTRAINT {command.KeyName} FOREIGN KEY ({command.OriginalColumn.ColumnName}) REFERENCES {command.Table.TableName}({command.Column.ColumnName}) ON DELETE CASCADE ON UPDATE CASCADE;
                    END";
        }

        /// <summary>
        /// Drop a index
        /// </summary>
        public static string DropIndex(CyvirenDbCommand command)
        {
            return "DROP INDEX IF EXISTS [" + command.KeyName + "] ON [" + command.Table.TableName + "]";
        }

        /// <summary>
        /// Drop a foreign key
        /// </summary>
        public static string DropForeignKey(CyvirenDbCommand command)
        {
            return $@"IF OBJECT_ID('{command.KeyName}', 'F') IS NOT NULL
                    BEGIN
                        ALTER TABLE {command.Table.TableName} DROP CONSTRAINT {command.KeyName}
                    END";
        }

        /// <summary>
        /// Return the default value string for a column type.
        /// </summary>
        public static string DefaultValueString(CyvirenDbColumn column)
        {
            // Int, Decimal, DateTime and Bit read DefaultValue directly. A null DefaultValue
            // throws here for those types, and for NVarChar it becomes ''.
            switch (column.ColumnType)
            {
                case DbColumnType.Identity:
                    return string.Empty;
                case DbColumnType.Int:
                    return column.DefaultValue.ToString();
                case DbColumnType.Decimal:
                    return Convert.ToString(column.DefaultValue, CultureInfo.InvariantCulture);
                case DbColumnType.NVarChar:
                case DbColumnType.NVarCharMax:
                    // Single quotes are doubled inside the literal, for example O'Neil becomes
                    // 'O''Neil'.
                    return $"'{Convert.ToString(column.DefaultValue).Replace("'", "''")}'";
                case DbColumnType.DateTime:
                    // The value is formatted as is and suffixed with Z, with no conversion to UTC
                    // first. Example: 2024-03-05 14:07:09.120 becomes '2024-03-05T14:07:09.120Z'.
                    return $"'{((DateTime)column.DefaultValue):yyyy-MM-ddTHH:mm:ss.fffZ}'";
                case DbColumnType.Bit:
                    return ((bool)column.DefaultValue) ? "1" : "0";
            }
            // Reached for any ColumnType not listed, including Identity-like types other than
            // Identity.
            throw new Exception("Column type not supported");
        }

        /// <summary>
        /// Add the interval qty to a date
        /// </summary>
        public static string DateAdd(DateInterval interval, string qty, string date)
        {
            return "DATEADD(" + DateIntervalParameter(interval) + ", " + qty + ", " + date + ")";
        }

        /// <summary>
        /// Return the difference between two dates in a specific interval
        /// </summary>
        public static string DateDifference(DateInterval interval, string date1, string date2)
        {
            return "DateDiff(" + DateIntervalParameter(interval) + ", " + date1 + ", " + date2 + ")";
        }

        /// <summary>
        /// Return the date interval parameter for a date interval type (For example: years = "year")
        /// </summary>
        public static string DateIntervalParameter(DateInterval interval)
        {
            // Unknown intervals fall back to "day" instead of failing.
            switch (interval)
            {
                case DateInterval.Second:
                    return "second";
                case DateInterval.Minute:
                    return "minute";
                case DateInterval.Hour:
                    return "hour";
                case DateInterval.Day:
                    return "day";
                case DateInterval.Week:
                    return "week";
                case DateInterval.Month:
                    return "month";
                case DateInterval.Year:
                    return "year";
                default:
                    return "day";
            }
        }

        /// <summary>
        /// Return the sql date literal
        /// </summary>
        public static string DateLiteral(DateTime date)
        {
            // Only the date part is kept, for example '2024-03-05'. Any time of day is dropped.
            return $"'{date:yyyy-MM-dd}'";
        }


        /// <summary>
        /// Return the true result when the condition holds, otherwise the false result
        /// </summary>
        public static string IfStatement(string condition, string trueResult, string falseResult)
        {
            return "IIF(" + condition + ", " + trueResult + ", " + falseResult + ")";
        }

        /// <summary>
        /// Return the last inserted id
        /// </summary>
        public static string LastIdentity()
        {
            // @@IDENTITY is scoped to the session, not the statement, so a trigger inserting into
            // another identity table changes the value returned.
            return "SELECT CAST(@@IDENTITY AS INT)";
        }

        /// <summary>
        /// Return the delete statement for a table
        /// </summary>
        public static string DeleteStatement(string tableName)
        {
            return "DELETE FROM [" + tableName + "]";
        }

        /// <summary>
        /// Return the update inner join command
        /// </summary>
        public static string UpdateInnerJoin(string tableName, string setClause, string joinClause)
        {
            return "UPDATE [" + tableName + "] SET " + setClause + " FROM " + joinClause;
        }

        /// <summary>
        /// Return the update inner join command
        /// </summary>
        public static string UpdateInnerJoin(string tableName, string setClause, string joinClause, string whereClause)
        {
            return "UPDATE [" + tableName + "] SET " + setClause + " FROM " + joinClause + " WHERE " + whereClause;
        }

        /// <summary>
        /// Convert any SQL value to string
        /// </summary>
        public static string ConvertToString(int stringLength, object value)
        {
            // Example: ConvertToString(10, "Price") gives "CONVERT(varchar(10), Price)". The value
            // is inserted through its ToString.
            return string.Format("CONVERT(varchar({0}), {1})", stringLength, value);
        }

        /// <summary>
        /// Return the concatenate sql symbol
        /// </summary>
        public static string ConcatenateSymbol()
        {
            return "+";
        }

        public static string CommandChar()
        {
            return "Char";
        }

        public static string CommandTrim(string text)
        {
            return "LTRIM(RTRIM(" + text + "))";
        }

        public static string CommandCoalesce(string field, string defaultValue)
        {
            // Written with IIF, so field is inserted twice and is evaluated twice if it is an
            // expression.
            return "IIF(" + field + " IS NULL, " + defaultValue + ", " + field + ")";
        }
    }
}
