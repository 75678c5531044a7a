/*
 * Maps confirmation receipts to a database table and loads them by key, by pending status or by a
 * range of submission dates. Each static method goes through one hidden instance per thread, which
 * supplies the connection, the column lists and the WHERE fragments. CreateQuery joins those
 * fragments with SelectAll, and the named parameters must match the placeholders in the fragments.
 * DbTableSetup declares the same columns that the factory reads and writes.
 */
using Farm = RalveLia.Data.Db.Farm;
namespace RalveLia.Data.WebServices.LivestockInformation.Sheep
{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Collections.Generic;
	using System.Linq;
	using ValraLin.Data;
	using ValraLin.Data.EntityList;
	using ValraLin.Data.Db;

	using RalveLia.Data.Db;
using ValraLin.Data.Db.CyvirenDb;

    public class LiConfirmationReceiptFactory : ValraLin.Data.Db.DataFactory<LiConfirmationReceipt>
    {
        #region Factory Membership

        /// <summary>
        /// ThreadStatic gives each thread its own instance, and a field initializer would run on
        /// only one thread, so the getter below creates the instance on first use instead.
        /// </summary>
        [ThreadStatic] private static LiConfirmationReceiptFactory _factory;

        private static LiConfirmationReceiptFactory factory
        {
            get { return _factory ?? (_factory = new LiConfirmationReceiptFactory()); }
        }

        #endregion

        #region Common Factory Methods

        /// <summary>
        /// As an expression-bodied property, this reads Farm.Connection.DbConnection on every
        /// access, so queries use whatever connection is current at that moment.
        /// </summary>
        public override CyvirenConnection DatabaseConnection => Farm.Connection.DbConnection;

        public static LiConfirmationReceipt Load(int indentifier)
        {
            return factory.LoadItem(indentifier);
        }

        public static BatchableList<LiConfirmationReceipt> LoadPending()
        {
            var p = new DbParameterList();

            // Only receipts still awaiting confirmation are loaded.
            p.Add("@ConfirmationStatus", DbType.Int32).Value = (int)Enums.LiStatus.PendingConfirmation;

            // The parameter name @ConfirmationStatus must match the placeholder in
            // WhereConfirmationStatus, or the query fails to bind it.
            return factory.Load(p, CreateQuery(factory.SelectAll, factory.WhereConfirmationStatus));
        }

        public static BatchableList<LiConfirmationReceipt> LoadBetween(DateTime from, DateTime to)
        {
            var p = new DbParameterList();

            // These names must match the @From and @To placeholders in WhereBetween.
            p.Add("@From", DbType.DateTime).Value = from;
            p.Add("@To", DbType.DateTime).Value = to;

            // Both bounds are inclusive, on SubmissionDate.
            return factory.Load(p, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        #region Database Definition Properties

        /// <summary>
        /// Select columns are the key plus the modify columns, so a new column only needs adding to
        /// DbModifyColumns and Parameters.
        /// </summary>
        public override string[] DbSelectColumns
            => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        /// <summary>
        /// The order and names must match the parameters set in LiConfirmationReceipt.Parameters.
        /// </summary>
        public override string[] DbModifyColumns => new string[]
        {
            "fkGroupId",
            "RequestId",
            "ConfirmationStatus",
            "ConfirmationType",
            "SubmissionDate",
            "CommunicationId",
            "MovementDate",
            "MovementDirection",
            "MovedQty",
            "MovedFrom",
            "MovedTo",
        };

        public override string DbTableName
            => "WsSheepLiConfirmationReceipt";

        public override string DbKeyColumn
            => "LiConfirmationId";

        /// <summary>
        /// The column is prefixed with the bracketed table name, so the filter stays unambiguous
        /// inside whatever SelectAll produces.
        /// </summary>
        public string WhereConfirmationStatus
            => "WHERE [" + DbTableName + "].[ConfirmationStatus] = @ConfirmationStatus";

        /// <summary>
        /// The upper bound is compared exactly: passing the same midnight value as both from and to
        /// matches only rows stamped at that instant, not the whole day.
        /// </summary>
        public string WhereBetween
            => "WHERE [" + DbTableName + "].[SubmissionDate] >= @From AND [" + DbTableName + "].[SubmissionDate] <= @To";

        #endregion

        #endregion

        /// <summary>
        /// Declares the table schema; string lengths limit stored ids to 32 characters and holding
        /// references to 20.
        /// </summary>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // The key column name must equal DbKeyColumn. ConfirmationStatus gets the same
            // PendingConfirmation value that LoadPending filters on.
            var columns = new List<CyvirenDbColumn>
            {
                CyvirenDbColumn.CreateAutoIncrement("LiConfirmationId", true),
                CyvirenDbColumn.CreateString("fkGroupId", 32),
                CyvirenDbColumn.CreateString("RequestId", 32),
                CyvirenDbColumn.CreateInt32("ConfirmationStatus", (int)Enums.LiStatus.PendingConfirmation),
                CyvirenDbColumn.CreateInt32("ConfirmationType", 1),
                CyvirenDbColumn.CreateDateTime("SubmissionDate"),
                CyvirenDbColumn.CreateString("CommunicationId", 32),
                CyvirenDbColumn.CreateDateTime("MovementDate"),
                CyvirenDbColumn.CreateInt32("MovementDirection", 1),
                CyvirenDbColumn.CreateInt32("MovedQty"),
                CyvirenDbColumn.CreateString("MovedFrom", 20),
                CyvirenDbColumn.CreateString("MovedTo", 20),
            };

            // factory.DbTableName is used here so the created table has the same name the queries
            // use.
            builder.AddTable(factory.DbTableName, columns);
            // ConcurrencyId is added apart from the entity columns and is not read or written by
            // LiConfirmationReceipt.
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateString("ConcurrencyId", 32));
        }
    }
}
