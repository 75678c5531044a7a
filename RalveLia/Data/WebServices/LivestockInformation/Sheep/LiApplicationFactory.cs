using Farm = RalveLia.Data.Db.Farm;
namespace RalveLia.Data.WebServices.LivestockInformation.Sheep
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using ValraLin.Data;
    using ValraLin.Data.EntityList;
    using ValraLin.Data.Db;
    using ValraLin.Data.Db.CyvirenDb;

    using RalveLia.Data.Db;

    public class LiApplicationFactory : ValraLin.Data.Db.DataFactory<LiApplication>
    {
        #region Factory Membership

        [ThreadStatic] private static LiApplicationFactory _factory;

        private static LiApplicationFactory factory
        {
            get { return _factory ?? (_factory = new LiApplicationFactory()); }
        }

        #endregion

        #region Common Factory Methods

        public override CyvirenConnection DatabaseConnection => Farm.Connection.DbConnection;

        public static LiApplication Load(int indentifier)
        {
            return factory.LoadItem(indentifier);
        }

        /// <summary>
        /// Active applications (status below 500) of the holding's own types 1 to 3.
        /// </summary>
        public static BatchableList<LiApplication> LoadActive()
        {
            return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereActive, factory.AndHolding));
        }

        /// <summary>
        /// Active applications of the collection centre types 1001 and 1002.
        /// </summary>
        public static BatchableList<LiApplication> LoadCollectionActive()
        {
            return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereActive, factory.AndCollection));
        }

        /// <summary>
        /// Sent applications submitted on the days from and to, both included.
        /// </summary>
        public static BatchableList<LiApplication> LoadReceiptsBetween(DateTime from, DateTime to)
        {
            var p = new DbParameterList();

            p.Add("@From", DbType.DateTime).Value = from.Date;
            p.Add("@To", DbType.DateTime).Value = to.Date.AddDays(1).AddSeconds(-1);

            return factory.Load(p, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        public static int CountStatusType(int status, int applicationType)
        {
            var p = new DbParameterList();

            p.Add("@ApplicationStatus", DbType.Int32).Value = status;
            p.Add("@ApplicationType", DbType.Int32).Value = applicationType;

            return factory.LoadScalar<int>(p, CreateQuery(factory.SelectCount, factory.WhereStatusType));
        }

        /// <summary>
        /// One (type, status, count) row for each pair that has applications.
        /// </summary>
        public static List<Tuple<int, int, int>> SumApplicationTypeStatus()
        {
            return factory.LoadTuple<int, int, int>(null, "SELECT [ApplicationType], [ApplicationStatus], COUNT(1) AS Qty FROM [" + factory.DbTableName + "] GROUP BY [ApplicationType], [ApplicationStatus]");
        }

        #region Database Definition Properties

        public override string[] DbSelectColumns
            => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        /// <summary>
        /// The order and names must match the parameters set in LiApplication.Parameters.
        /// </summary>
        public override string[] DbModifyColumns => new string[]
        {
            "fkGroupId",
            "ApplicationType",
            "ApplicationStatus",
            "SubmissionDate",
            "RequestId",
            "CommunicationId",
            "UndoRequestId",
            "UndoDate",
        };

        public override string DbTableName
            => "WsSheepLiApplication";

        public override string DbKeyColumn
            => "LiApplicationId";

        public string WhereActive
            => "WHERE [" + DbTableName + "].[ApplicationStatus] < 500";

        public string AndHolding
            => "AND [" + DbTableName + "].[ApplicationType] < 1000";

        public string AndCollection
            => "AND [" + DbTableName + "].[ApplicationType] > 1000";

        public string WhereBetween
            => "WHERE [" + DbTableName + "].[SubmissionDate] >= @From AND [" + DbTableName + "].[SubmissionDate] <= @To AND [" + DbTableName + "].[ApplicationStatus] > 0";

        public string WhereStatusType
            => "WHERE [" + DbTableName + "].[ApplicationStatus] = @ApplicationStatus AND [" + DbTableName + "].[ApplicationType] = @ApplicationType";

        #endregion

        #endregion

        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            var columns = new List<CyvirenDbColumn>
            {
                CyvirenDbColumn.CreateAutoIncrement("LiApplicationId", true),
                CyvirenDbColumn.CreateString("fkGroupId", 32),
                CyvirenDbColumn.CreateInt32("ApplicationType", 1),
                CyvirenDbColumn.CreateInt32("ApplicationStatus", 0),
                CyvirenDbColumn.CreateDateTime("SubmissionDate"),
                CyvirenDbColumn.CreateString("RequestId", 32),
                CyvirenDbColumn.CreateString("CommunicationId", 32),
                CyvirenDbColumn.CreateString("UndoRequestId", 32),
                CyvirenDbColumn.CreateDateTime("UndoDate"),
            };

            builder.AddTable(factory.DbTableName, columns);
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateString("ConcurrencyId", 32));
        }
    }
}
