using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Cattle
{
    public class PurchaseFactory : DataFactory<Purchase>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own cached factory instance.
        /// </summary>
        [ThreadStatic]
        private static PurchaseFactory _factory;

        private static PurchaseFactory factory {
            get { return _factory ?? (_factory = new PurchaseFactory()); }
        }

        public override PhsConnection DatabaseConnection {
            get { return Db.Farm.Connection.DbConnection; }
        }

        public static Purchase Load(int eventId) {
            return factory.LoadItem(eventId);
        }

        public static BatchableList<Purchase> LoadAll() {
            return factory.LoadAllItems();
        }

        public static BatchableList<Purchase> LoadBatch(int batchId) {
            return factory.LoadBatchItems(batchId);
        }

        public static BatchableList<Purchase> LoadCommand(DbCommand command) {
            return factory.Load(command);
        }

        /// <summary>
        /// An empty id list gives an empty list without running a query.
        /// </summary>
        public static BatchableList<Purchase> LoadList(IEnumerable<int> eventIds) {
            string list = string.Join(",", eventIds);
            if (list.Length == 0) return new BatchableList<Purchase>();
            return factory.Load(null, CreateQuery(factory.SelectAll, "WHERE [CattleEvent].[EventId] IN (" + list + ")"));
        }

        public static BatchableList<Purchase> LoadSince(DateTime since) {
            var args = new DbParameterList();
            args.Add("@From", DbType.Date, since);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereSince));
        }

        public static BatchableList<Purchase> LoadBetween(DateTime from, DateTime to) {
            var args = new DbParameterList();
            args.Add("@From", DbType.DateTime, from);
            args.Add("@To", DbType.DateTime, to);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        public static BatchableList<Purchase> LoadCattleStatusSince(int cattleStatus, DateTime since) {
            var args = new DbParameterList();
            args.Add("@From", DbType.Date, since);
            args.Add("@CattleStatus", DbType.Int32, cattleStatus);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereSince, "AND [CattleEvent].[CattleStatusAtEvent] = @CattleStatus"));
        }

        public static BatchableList<Purchase> LoadPurchaseGroup(PurchaseGroup group) {
            var args = new DbParameterList();
            args.Add("@From", DbType.DateTime, group.EventDate.Date);
            args.Add("@To", DbType.DateTime, group.EventDate.Date.AddDays(1).AddSeconds(-1));
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        /// <summary>
        /// The animal's latest purchase, or null when it has none.
        /// </summary>
        public static Purchase LoadAnimalMostRecent(int animalId) {
            var args = new DbParameterList();
            args.Add("@AnimalId", DbType.Int32, animalId);
            return factory.LoadFirst(args, CreateQuery(factory.SelectAll, factory.WhereAnimal, factory.OrderEventDateDesc));
        }

        public static int CountAnimal(int animalId) {
            var args = new DbParameterList();
            args.Add("@AnimalId", DbType.Int32, animalId);
            return factory.LoadScalar(args, CreateQuery(factory.SelectCount, factory.WhereAnimal), 0);
        }

        public static decimal SumPriceAnimal(int animalId) {
            var args = new DbParameterList();
            args.Add("@AnimalId", DbType.Int32, animalId);
            return factory.LoadScalar(args, CreateQuery("SELECT SUM([Price])" + factory.From, factory.WhereAnimal), 0.0M);
        }

        /// <summary>
        /// Head count, highest, lowest and summed price over the range, keyed Qty, MaxPrice,
        /// MinPrice and SumPrice; with no purchases the aggregates are DBNull.
        /// </summary>
        public static Dictionary<string, object> ValuesPrice(DateTime from, DateTime to) {
            return factory.LoadDictionary<string, object>(Between(from, to),
                CreateQuery(factory.SelectValuesPrice, factory.WhereBetween));
        }

        /// <summary>
        /// The same figures per cattle status at purchase.
        /// </summary>
        public static Dictionary<int, Dictionary<string, object>> GroupValuesPriceStatus(DateTime from, DateTime to) {
            return factory.LoadValuesCollection(Between(from, to),
                    CreateQuery(factory.SelectValuesPrice.Replace(factory.From, ", [CattleEvent].[CattleStatusAtEvent] AS Status" + factory.From), factory.WhereBetween, "GROUP BY [CattleEvent].[CattleStatusAtEvent]"), "Status")
                .ToDictionary(item => Convert.ToInt32(item.Key), item => item.Value);
        }

        /// <summary>
        /// Purchase date, birth date and price of each purchase in the range.
        /// </summary>
        public static List<Tuple<DateTime, DateTime, decimal>> TuplesEventDateBirthDatePurchasePrice(DateTime from, DateTime to) {
            return factory.LoadTuple<DateTime, DateTime, decimal>(Between(from, to),
                CreateQuery("SELECT [CattleEvent].[EventDate], [CattleAnimal].[DateOfBirth], [CattlePurchase].[Price]" + factory.From, factory.WhereBetween));
        }

        private static DbParameterList Between(DateTime from, DateTime to) {
            var args = new DbParameterList();
            args.Add("@From", DbType.Date, from);
            args.Add("@To", DbType.Date, to);
            return args;
        }

        #region Properties

        public override string[] DbSelectColumns {
            get { return DbModifyColumns; }
        }

        public override string[] DbModifyColumns {
            get {
                // The order has to match the parameters bound in Purchase.Parameters.
                return new[] { "fkEventId", "Price", "PreviousOwner", "SaleReference" };
            }
        }

        public override string[] DbTableHierarchy {
            get {
                return new[] {
                    DbTableName,
                    new TransportFactory().DbTableName,
                    new EventFactory().DbTableName,
                    new AnimalFactory().DbTableName,
                };
            }
        }

        public override string DbTableName {
            get { return "CattlePurchase"; }
        }

        public override string DbKeyColumn {
            get { return "fkEventId"; }
        }

        public override string SelectAll {
            get {
                var animalFactory = new AnimalFactory();
                var animalExtraFactory = new AnimalExtraFactory();
                var eventFactory = new EventFactory();
                var transFactory = new TransportFactory();
                var selectItems = new List<DataFactorySelectArgs> {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(transFactory.DbTableName, transFactory.DbSelectColumns),
                    new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns),
                    new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns),
                    new DataFactorySelectArgs(animalExtraFactory.DbTableName, animalExtraFactory.DbSelectColumns),
                };
                return "SELECT " + SelectStatement(selectItems) + " FROM " + FromStatement(DbTableName, Joins(true));
            }
        }

        public override string SelectCount {
            get { return "SELECT COUNT([CattlePurchase].[fkEventId]) AS Qty" + From; }
        }

        /// <summary>
        /// The purchase, transport, event and animal tables joined, for aggregate queries.
        /// </summary>
        public string From {
            get { return " FROM " + FromStatement(DbTableName, Joins(false)); }
        }

        private List<DataFactoryJoinArgs> Joins(bool withExtra) {
            var transFactory = new TransportFactory();
            var eventFactory = new EventFactory();
            var animalFactory = new AnimalFactory();
            var joinItems = new List<DataFactoryJoinArgs> {
                new DataFactoryJoinArgs(transFactory.DbTableName, DbKeyColumn, transFactory.DbKeyColumn),
                new DataFactoryJoinArgs(eventFactory.DbTableName, transFactory.DbKeyColumn, eventFactory.DbKeyColumn),
                new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
            };
            if (withExtra) {
                var animalExtraFactory = new AnimalExtraFactory();
                joinItems.Add(new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn));
            }
            return joinItems;
        }

        public string SelectValuesPrice {
            get {
                return "SELECT COUNT([CattlePurchase].[fkEventId]) AS Qty, MAX([CattlePurchase].[Price]) AS MaxPrice" +
                    ", MIN([CattlePurchase].[Price]) AS MinPrice, SUM([CattlePurchase].[Price]) AS SumPrice" + From;
            }
        }

        #endregion

        #region Joins

        public string WhereAnimal {
            get { return "WHERE [CattleEvent].[fkAnimalId] = @AnimalId"; }
        }

        public string WhereSince {
            get { return "WHERE [CattleEvent].[EventDate] >= @From"; }
        }

        public string WhereBetween {
            get { return "WHERE [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To"; }
        }

        public string OrderEventDateDesc {
            get { return "ORDER BY [CattleEvent].[EventDate] DESC"; }
        }

        #endregion

        #region Virtual table columns

        public static void DbTableSetup(PhsDbBuilder builder) {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn> {
                PhsDbColumn.CreateInt32("fkEventId", true),
                PhsDbColumn.CreateDecimal("Price", 24, 6),
                PhsDbColumn.CreateInt32("PreviousOwner", -1),
                PhsDbColumn.CreateString("SaleReference", 50),
                PhsDbColumn.CreateString("ConcurrencyId", 32, ""),
            });
        }

        /// <summary>
        /// Each CattlePurchase row must reference an existing CattleTransport row on fkEventId.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder) {
            builder.AddForeignKey("CattlePurchase_CattleTransport_FK", "CattleTransport", "fkEventId", "CattlePurchase", "fkEventId");
        }

        #endregion
    }

    /// <summary>
    /// The purchases made on one day, picked as a group from the batch listing.
    /// </summary>
    public class PurchaseGroup
    {
        public DateTime EventDate { get; set; }
    }
}
