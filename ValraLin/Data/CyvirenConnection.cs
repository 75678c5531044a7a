/*
 * Wraps a DbConnection together with an optional transaction that it attaches to every command it
 * creates. Open(true) starts that transaction; Commit and Rollback work only after that call,
 * since the field is otherwise null.
 */
using System;
using System.Data.Common;
using ValraLin.Data.Enums;

namespace ValraLin.Data
{
    public class CyvirenConnection : IDisposable
    {
        readonly DbConnection connection;
        DbTransaction transaction;


        public CyvirenConnection(DbConnection connection)
        {
            this.connection = connection;
        }

        public bool IsOpen => connection?.ConnectionString != string.Empty && connection.IsOpen();

        public int ConnectionType => DbConnectionType.GetDatabaseType(connection);

        public void Open()
        {
            Open(false);
        }

        public void Open(bool beginTransaction)
        {
            connection.Open();
            if (beginTransaction)
                transaction = connection.BeginTransaction();
        }

        public DbCommand CreateCommand()
        {
            DbCommand cmd = connection.CreateCommand();
            // Null when no transaction was begun, which leaves the command outside any
            // transaction.
            cmd.Transaction = transaction;
            return cmd;
        }

        public void Commit()
        {
            transaction.Commit();
        }

        public void Rollback()
        {
            transaction.Rollback();
        }

        public DbConnection InnerConnection()
        {
            return connection;
        }

        public DbTransaction InnerTransaction()
        {
            return transaction;
        }

        public void Dispose()
        {
            // The transaction is disposed before the connection that owns it.
            transaction?.Dispose();
            connection?.Dispose();
        }
    }
}
