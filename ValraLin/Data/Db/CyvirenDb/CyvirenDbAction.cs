using ValraLin.Data.Enums;
using System.Data.Common;
using System.Data.OleDb;
using mssql = ValraLin.Data.Db.MsSql.MsSqlAction;
using oledb = ValraLin.Data.Db.OleDb.OleDbAction;

namespace ValraLin.Data.Db.CyvirenDb
{
    /// <summary>
    /// Dispatches each schema operation to the SQL Server or the OLE DB implementation based on the
    /// connection. Any type other than MsSql goes to OLE DB.
    /// </summary>
    public static class CyvirenDbAction
    {
        /// <summary>
        /// Run a single command
        /// </summary>
        public static void RunCommand(CyvirenDbCommand command, DbConnection dbConnection)
        {
            // The database type is looked up on every call. Only MsSql is special-cased, and
            // everything else is treated as OLE DB.
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                mssql.RunCommand(command, dbConnection);
                return;
            }

            oledb.RunCommand(command, dbConnection);
        }

        /// <summary>
        /// Add a new table
        /// </summary>
        public static int AddTable(CyvirenDbCommand command, DbConnection dbConnection)
        {
            // The return value is the row count from the chosen back end. On SQL Server it does
            // not show whether a table was created.
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                return mssql.AddTable(command, dbConnection);
            }

            return oledb.AddTable(command, dbConnection);
        }

        /// <summary>
        /// Drop a table
        /// </summary>
        public static void DropTable(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                mssql.DropTable(command, dbConnection);
                return;
            }

            oledb.DropTable(command, dbConnection);
        }

        /// <summary>
        /// Rename a table
        /// </summary>
        public static void RenameTable(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                mssql.RenameTable(command, dbConnection);
                return;
            }

            oledb.RenameTable(command, dbConnection);
        }

        /// <summary>
        /// Check if the table name exists
        /// </summary>
        public static bool ExistsTable(CyvirenDbCommand command, DbConnection dbConnection)
        {
            // On SQL Server this matches any schema through INFORMATION_SCHEMA.
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                return mssql.ExistsTable(command, dbConnection);
            }

            return oledb.ExistsTable(command, dbConnection);
        }

        public static bool ExistsTable(string tableName, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                return mssql.ExistsTable(tableName, dbConnection);
            }

            return oledb.ExistsTable(tableName, dbConnection);
        }

        /// <summary>
        /// Add a column to a table.
        /// </summary>
        public static void AddColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                mssql.AddColumn(command, dbConnection);
                return;
            }

            oledb.AddColumn(command, dbConnection);
        }

        /// <summary>
        /// Drop a column from the database
        /// </summary>
        public static void DropColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                mssql.DropColumn(command, dbConnection);
                return;
            }

            oledb.DropColumn(command, dbConnection);
        }

        /// <summary>
        /// Rename a column from the database
        /// </summary>
        public static void RenameColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                mssql.RenameColumn(command, dbConnection);
                return;
            }

            oledb.RenameColumn(command, dbConnection);
        }

        /// <summary>
        /// Change the data type of a column.
        /// </summary>
        public static void ReTypeColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                mssql.ReTypeColumn(command, dbConnection);
                return;
            }

            oledb.ReTypeColumn(command, dbConnection);
        }

        /// <summary>
        /// Check if a specific column name exists in a table
        /// </summary>
        public static bool ExistsColumn(CyvirenDbCommand command, DbConnection dbConnection)
        {
            // On SQL Server this runs SELECT TOP 1 against the table, which throws if the table is
            // missing.
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                return mssql.ExistsColumn(command, dbConnection);
            }

            return oledb.ExistsColumn(command, dbConnection);
        }

        /// <summary>
        /// Check if a specific column name exists in a table
        /// </summary>
        public static bool ExistsColumn(string tableName, string columnName, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                return mssql.ExistsColumn(tableName, columnName, dbConnection);
            }


            return oledb.ExistsColumn(tableName, columnName, dbConnection);
        }

        /// <summary>
        /// Return the maximum text length for a column in the table
        /// </summary>
        public static int MaximumTextLength(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                // On SQL Server the result is in characters and throws when the column is absent.
                return mssql.MaximumTextLength(command, dbConnection);
            }

            // The "as" cast yields null for a non-OleDb connection that is not SQL Server. How
            // null is handled is up to the OLE DB implementation.
            return oledb.MaximumTextLength(command, dbConnection as OleDbConnection);
        }

        /// <summary>
        /// Change the max text length of a column when it differs
        /// </summary>
        public static void ChangeMaxTextLength(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                mssql.ChangeMaxTextLength(command, dbConnection);
                return;
            }

            oledb.ChangeMaxTextLength(command, dbConnection);
        }

        /// <summary>
        /// Add a new index 
        /// </summary>
        public static int AddIndex(CyvirenDbCommand command, DbConnection dbConnection)
        {
            // On SQL Server, 0 means the index already existed or no row count applied. It is not
            // an error signal.
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                return mssql.AddIndex(command, dbConnection);
            }

            return oledb.AddIndex(command, dbConnection);
        }

        /// <summary>
        /// Drop a index
        /// </summary>
        public static void DropIndex(CyvirenDbCommand command, DbConnection dbConnection)
        {
            // On SQL Server this silently does nothing when no index of that name exists anywhere.
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                mssql.DropIndex(command, dbConnection);
                return;
            }

            oledb.DropIndex(command, dbConnection);
        }

        /// <summary>
        /// Check if a specific index name exists in the database
        /// </summary>
        public static bool ExistsIndex(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                return mssql.ExistsIndex(command, dbConnection);
            }

            return oledb.ExistsIndex(command, dbConnection);
        }

        public static bool ExistsIndex(string indexName, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                return mssql.ExistsIndex(indexName, dbConnection);
            }

            return oledb.ExistsIndex(indexName, dbConnection);
        }

        /// <summary>
        /// Add a new foreign key
        /// </summary>
        public static int AddForeignKey(CyvirenDbCommand command, DbConnection dbConnection)
        {
            // On SQL Server, an existing constraint name makes this return 0 without checking its
            // columns.
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                return mssql.AddForeignKey(command, dbConnection);
            }

            return oledb.AddForeignKey(command, dbConnection);
        }

        /// <summary>
        /// Drop a foreign key
        /// </summary>
        public static void DropForeignKey(CyvirenDbCommand command, DbConnection dbConnection)
        {
            // On SQL Server the constraint is dropped from Table, not OriginalTable, which is
            // where AddForeignKey creates it.
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                mssql.DropForeignKey(command, dbConnection);
                return;
            }

            oledb.DropForeignKey(command, dbConnection);
        }

        /// <summary>
        /// Check if a specific foreign key name exists
        /// </summary>
        public static bool ExistsForeignKey(CyvirenDbCommand command, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                return mssql.ExistsForeignKey(command, dbConnection);
            }

            return oledb.ExistsForeignKey(command, dbConnection);
        }

        /// <summary>
        /// Check if a specific foreign key name exists
        /// </summary>
        public static bool ExistsForeignKey(string foreignKeyName, DbConnection dbConnection)
        {
            if (DbConnectionType.GetDatabaseType(dbConnection) == DbDataBaseType.MsSql)
            {
                return mssql.ExistsForeignKey(foreignKeyName, dbConnection);
            }

            return oledb.ExistsForeignKey(foreignKeyName, dbConnection);
        }
    }
}
