/*
 * Replaces NULLs in chosen table columns with a value set for each column. Columns are queued with
 * AddColumn, then Execute issues one UPDATE per queued entry. Each failure becomes a
 * "Table.Column" entry in Failures instead of stopping the run. ReplaceAll fills a replacer from a
 * schema builder's AddTable, AddColumn and RenameColumn commands and runs it, opening the
 * connection only if it is closed.
 */
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Enums;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace ValraLin.Data.Db
{
    public class PhsNullReplacer
    {

        private List<Replacement> replacements;
        public PhsNullReplacer()
        {
            replacements = new List<Replacement>();
            this.Failures = new List<string>();
        }

        public void AddColumn(string tableName, string columnName, int columnType, object value)
        {
            replacements.Add(new Replacement() { TableName = tableName, ColumnName = columnName, ColumnType = columnType, Value = value });
        }

        /// <summary>
        /// Drops every queued column and starts a fresh Failures list.
        /// </summary>
        public void Reset()
        {
            replacements = new List<Replacement>();
            this.Failures = new List<string>();
        }

        /// <summary>
        /// Needs an already open connection, since it does not open one itself. Returns the number
        /// of failed entries, which is 0 when all ran, and duplicate entries each run again.
        /// </summary>
        public int Execute(PhsConnection connection)
        {
            // Clearing here means Failures describes only the latest run.
            Failures.Clear();
            foreach (var item in replacements)
            {
                try
                {
                    using (var cmd = connection.CreateCommand())
                    {
                        // Names are bracket-quoted, while the value goes through a parameter whose
                        // type comes from the column's ColumnType via DbColumnType.ToDbType.
                        cmd.CommandText = "UPDATE " + Bracket(item.TableName) + " SET " + Bracket(item.ColumnName) + " = @EmptyValue WHERE " + Bracket(item.ColumnName) + " IS NULL";
                        cmd.AddParameter("@EmptyValue", DbColumnType.ToDbType(item.ColumnType)).Value = item.Value;
                        cmd.ExecuteNonQuery();
                    }
                }
                catch
                {
                    Failures.Add(item.TableName + "." + item.ColumnName);
                }
            }
            return Failures.Count;
        }

        /// <summary>
        /// Wraps an identifier in brackets and doubles any closing bracket inside it, so "a]b"
        /// becomes "[a]]b]" and null becomes "[]".
        /// </summary>
        private static string Bracket(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        private struct Replacement
        {
            public string TableName { get; set; }
            public string ColumnName { get; set; }
            public int ColumnType { get; set; }
            public object Value { get; set; }
        }

        public List<string> Failures;

        public static void ReplaceAll(CyvirenDb.CyvirenDbBuilder builder, PhsConnection connection)
        {
            var replacer = new PhsNullReplacer();
            // Find all AddTable commands
            foreach (var table in builder.Commands.Where(item => item.CommandType == PhsDbCommandType.AddTable))
            {
                // Find all non-deletion columns in the table
                foreach (var column in table.Table.Columns.Where(item => item.ColumnType != 0))
                {
                    // Each column's DefaultValue is what its NULLs are set to.
                    replacer.AddColumn(table.Table.TableName, column.ColumnName, column.ColumnType, column.DefaultValue);
                }
            }
            // Find all AddColumns
            foreach (var column in builder.Commands.Where(item => item.CommandType == PhsDbCommandType.AddColumn && item.Column.ColumnType != 0))
            {
                replacer.AddColumn(column.Table.TableName, column.Column.ColumnName, column.Column.ColumnType, column.Column.DefaultValue);
            }
            // Find all RenamedColumns
            foreach (var column in builder.Commands.Where(item => item.CommandType == PhsDbCommandType.RenameColumn && item.Column.ColumnType != 0))
            {
                // Renamed columns are filled under the ColumnName their command carries.
                replacer.AddColumn(column.Table.TableName, column.Column.ColumnName, column.Column.ColumnType, column.Column.DefaultValue);
            }
            // The fully qualified name is needed because inside this class the name Execute
            // resolves to the instance method, not the Execute class.
            global::ValraLin.Data.Db.Execute.DbExecute(() => { return replacer.Execute(connection); }, connection);
        }

    }


}
