/*
 * Loads and updates purchase records in SheepPurchase, joined with their transport, event and
 * flock rows, through one lazily created factory per thread. Each Load method pairs a list of
 * named parameters with SelectAll and one WHERE fragment. The fragments filter on columns of the
 * joined SheepEvent table, so they depend on that join being present. ValuesPrice uses the lighter
 * From join for aggregate totals, and CollectionComplete marks whole groups of purchases in a
 * single UPDATE. The setup methods describe the table and its link to SheepTransport for the
 * schema builder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    public class PurchaseFactory : DataFactory<Purchase>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own field, so the getter below creates one factory
        /// per thread on first use instead of relying on an initializer.
        /// </summary>
        [ThreadStatic]
        private static PurchaseFactory _factory;
        private static PurchaseFactory factory { get { return _factory ?? (_factory = new PurchaseFactory()); } }
        
        #region Connection

        public override PhsConnection DatabaseConnection
        {
            get { return Farm.Connection.DbConnection; }
        }

        #endregion

        #region Load

        public static Purchase Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        public static BatchableList<Purchase> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<Purchase> LoadGroup(string groupId)
        {
            var parameterList = new DbParameterList();
            parameterList.Add("@GroupId", DbType.String, groupId);
            return factory.Load(parameterList, DataFactory<Purchase>.CreateQuery(new[] { factory.SelectAll, factory.WhereGroup }));
        }

        /// <summary>
        /// Both ends are inclusive, so rows dated on from or on to both match; the two bounds are
        /// sent as DbType.Date.
        /// </summary>
        public static BatchableList<Purchase> LoadBetween(DateTime from, DateTime to)
        {
            var parameterList = new DbParameterList();
            parameterList.Add("@From", DbType.Date, from);
            parameterList.Add("@To", DbType.Date, to);
            return factory.Load(parameterList, DataFactory<Purchase>.CreateQuery(new[] { factory.SelectAll, factory.WhereBetween }));
        }

        /// <summary>
        /// Adds a flock filter to the same inclusive date range. The parameter names here must
        /// match the ones written in WhereFlockBetween.
        /// </summary>
        public static BatchableList<Purchase> LoadFlockBetween(int flock, DateTime from, DateTime to)
        {
            var parameterList = new DbParameterList();
            parameterList.Add("@FlockId", DbType.Int32, flock);
            parameterList.Add("@From", DbType.Date, from);
            parameterList.Add("@To", DbType.Date, to);
            return factory.Load(parameterList, DataFactory<Purchase>.CreateQuery(new[] { factory.SelectAll, factory.WhereFlockBetween }));
        }

        public static BatchableList<Purchase> LoadHoldingBetween(int holding, DateTime from, DateTime to)
        {
            var parameterList = new DbParameterList();
            parameterList.Add("@Holding", DbType.Int32, holding);
            parameterList.Add("@From", DbType.Date, from);
            parameterList.Add("@To", DbType.Date, to);
            return factory.Load(parameterList, DataFactory<Purchase>.CreateQuery(new[] { factory.SelectAll, factory.WhereHoldingBetween }));
        }

        /// <summary>
        /// Applies both the flock and the holding filter together with the inclusive date range.
        /// </summary>
        public static BatchableList<Purchase> LoadFlockHoldingBetween(int flock, int holding, DateTime from, DateTime to)
        {
            var parameterList = new DbParameterList();
            parameterList.Add("@FlockId", DbType.Int32, flock);
            parameterList.Add("@Holding", DbType.Int32, holding);
            parameterList.Add("@From", DbType.Date, from);
            parameterList.Add("@To", DbType.Date, to);
            return factory.Load(parameterList, DataFactory<Purchase>.CreateQuery(new[] { factory.SelectAll, factory.WhereFlockHoldingBetween }));
        }

        /// <summary>
        /// Uses the Load overload that takes the select and WHERE parts separately, filtering on
        /// SheepPurchase.CollectionComplete.
        /// </summary>
        public static BatchableList<Purchase> LoadCollectionComplete(bool collectionComplete)
        {
            var parameterList = new DbParameterList();
            parameterList.Add("CollectionComplete", DbType.Boolean, collectionComplete);
            return factory.Load(parameterList, factory.SelectAll, factory.WhereCollectionComplete);
        }

        /// <summary>
        /// Combines the inherited SelectCount with the same collection filter and reads a single
        /// int back through LoadScalar.
        /// </summary>
        public static int CountCollectionComplete(bool collectionComplete)
        {
            var parameterList = new DbParameterList();
            parameterList.Add("CollectionComplete", DbType.Boolean, collectionComplete);
            return factory.LoadScalar<int>(parameterList, DataFactory<Purchase>.CreateQuery(new[] { factory.SelectCount, factory.WhereCollectionComplete }), 0);
        }

        /// <summary>
        /// Returns one row of totals for purchases in the inclusive date range: total animals,
        /// highest Price, lowest Price and summed Price, under the aliases Qty, MaxPrice, MinPrice
        /// and SumPrice. When no rows match, SQL gives NULL for all four aggregates rather than
        /// zero.
        /// </summary>
        public static Dictionary<string, object> ValuesPrice(DateTime from, DateTime to)
        {
            var paramList = new DbParameterList();
            paramList.Add("@From", DbType.Date, from);
            paramList.Add("@To", DbType.Date, to);

            // No space is added before factory.From because it already begins with one. Only the
            // transport and event tables are joined, since no flock column is used.
            var sql = "SELECT SUM([SheepEvent].[Qty]) AS Qty, MAX([SheepPurchase].[Price]) AS MaxPrice, MIN([SheepPurchase].[Price]) AS MinPrice, SUM([SheepPurchase].[Price]) AS SumPrice" +
                factory.From + " WHERE [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To";
            return factory.LoadDictionary<string, object>(paramList, sql);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets CollectionComplete to true on each purchase whose event belongs to one of the given
        /// groups and returns the number of purchase rows changed. A null list throws
        /// ArgumentNullException from Any.
        /// </summary>
        public static int CollectionComplete(List<string> groupIdList)
        {
            // An empty list returns 0 without touching the database; without this check the IN
            // list below would be empty, which is invalid SQL.
            if (!groupIdList.Any())
            {
                return 0;
            }
            using (var cmd = Farm.Connection.DbConnection.CreateCommand())
            {
                // Each group id gets its own numbered placeholder, so two ids give IN
                // (@GroupId0,@GroupId1). The loop below binds values under the same names, so the
                // ids never appear as text in the SQL.
                cmd.CommandText = "UPDATE [" + factory.DbTableName + "] SET [CollectionComplete] = @CollectionComplete WHERE [fkEventId] IN (SELECT [EventId] FROM [SheepEvent] WHERE [GroupId] IN (" +
                    String.Join(",", groupIdList.Select((item, index) => "@GroupId" + index)) + "))";
                cmd.AddParameter("CollectionComplete", DbType.Boolean).Value = true;
                for (var index = 0; index < groupIdList.Count; index++)
                {
                    // A null entry is bound as an empty string, so it matches only groups whose id
                    // is empty.
                    cmd.AddParameter("@GroupId" + index, DbType.String).Value = groupIdList[index] ?? String.Empty;
                }
                // ExecuteNonQuery returns the count of SheepPurchase rows updated. That count can
                // differ from the number of group ids when a group has several purchases or none.
                return cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region DB

        /// <summary>
        /// Reads and writes share the same six columns.
        /// </summary>
        public override string[] DbSelectColumns
        {
            get
            {
                return DbModifyColumns;
            }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                return new[]
                    {
                        "fkEventId",
                        "Price",
                        "LotNumber",
                        "Imported",
                        "SaleReference",
                        "CollectionComplete"
                    };
            }
        }

        public override string[] DbTableHierarchy
        {
            get
            {
                return new[] { DbTableName, new TransportFactory().DbTableName, new EventFactory().DbTableName };
            }
        }

        public override string DbTableName
        {
            get
            {
                return "SheepPurchase";
            }
        }

        public override string DbKeyColumn
        {
            get
            {
                return "fkEventId";
            }
        }

        public override string SelectAll
        {
            get
            {
                var flockFactory = new FlockFactory();
                var eventFactory = new EventFactory();
                var transportFactory = new TransportFactory();
                var selectArguments = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(transportFactory.DbTableName, transportFactory.DbSelectColumns),
                    new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns),
                    new DataFactorySelectArgs(flockFactory.DbTableName, new []{"FlockName"})
                };
                var joinArguments = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(transportFactory.DbTableName, DbKeyColumn, transportFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(eventFactory.DbTableName, transportFactory.DbKeyColumn, eventFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn)
                };
                return "SELECT " + DataFactory<Purchase>.SelectStatement(selectArguments) + " FROM " + DataFactory<Purchase>.FromStatement(DbTableName, joinArguments);
            }
        }

        /// <summary>
        /// Builds only the SheepPurchase, transport and event joins, with no flock table and no
        /// column list, for queries that supply their own SELECT such as ValuesPrice.
        /// </summary>
        public string From
        {
            get
            {
                var eventFactory = new EventFactory();
                var transportFactory = new TransportFactory();
                var joinArguments = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(transportFactory.DbTableName, DbKeyColumn, transportFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(eventFactory.DbTableName, transportFactory.DbKeyColumn, eventFactory.DbKeyColumn)
                };
                return " FROM " + DataFactory<Purchase>.FromStatement(DbTableName, joinArguments);
            }
        }

        /// <summary>
        /// These fragments name SheepEvent literally and use the parameter names the Load methods
        /// add, so renaming either side breaks the match.
        /// </summary>
        public string WhereFlockBetween
        {
            get
            {
                return "WHERE [SheepEvent].[FlockId] = @FlockId AND [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To";
            }
        }

        public string WhereHoldingBetween
        {
            get
            {
                return "WHERE [SheepEvent].[Holding] = @Holding AND [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To";
            }
        }

        public string WhereFlockHoldingBetween
        {
            get
            {
                return "WHERE [SheepEvent].[FlockId] = @FlockId AND [SheepEvent].[Holding] = @Holding AND [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To";
            }
        }

        public string WhereBetween
        {
            get
            {
                return "WHERE [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To";
            }
        }

        public string WhereGroup
        {
            get
            {
                return "WHERE [SheepEvent].[GroupId] = @GroupId";
            }
        }

        /// <summary>
        /// Reads the table name from the per-thread static factory, which returns the same
        /// SheepPurchase value as this instance.
        /// </summary>
        public string WhereCollectionComplete
        {
            get
            {
                return "WHERE [" + factory.DbTableName + "].[CollectionComplete] = @CollectionComplete";
            }
        }

        /// <summary>
        /// Creates SheepPurchase with its key and the first purchase columns, then adds
        /// CollectionComplete and ConcurrencyId through separate AddColumn calls.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
			{
				PhsDbColumn.CreateInt32("fkEventId", true),
				PhsDbColumn.CreateDecimal("Price", 24, 6, 0M),
				PhsDbColumn.CreateString("LotNumber", 50),
				PhsDbColumn.CreateBoolean("Imported", false),
				PhsDbColumn.CreateString("SaleReference", 30)
			});

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("CollectionComplete", true));

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        }

        /// <summary>
        /// Links SheepPurchase.fkEventId to SheepTransport.fkEventId, so each purchase row shares
        /// its key with a transport row.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddForeignKey("SheepPurchase_SheepTransport_FK",
                "SheepTransport", "fkEventId",
                "SheepPurchase", "fkEventId");
        }

        #endregion
    }

}
