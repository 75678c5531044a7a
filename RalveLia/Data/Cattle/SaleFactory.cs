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
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle
{
    public class SaleFactory : DataFactory<Sale>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own cached factory instance.
        /// </summary>
        [ThreadStatic]
        private static SaleFactory _factory;

        private static SaleFactory factory {
            get { return _factory ?? (_factory = new SaleFactory()); }
        }

        public override PhsConnection DatabaseConnection {
            get { return Farm.Connection.DbConnection; }
        }

        public static Sale Load(int eventId) {
            return factory.LoadItem(eventId);
        }

        public static BatchableList<Sale> LoadAll() {
            return factory.LoadAllItems();
        }

        public static BatchableList<Sale> LoadBatch(int batchId) {
            return factory.LoadBatchItems(batchId);
        }

        public static BatchableList<Sale> LoadCommand(DbCommand command) {
            return factory.Load(command);
        }

        /// <summary>
        /// An empty id list gives an empty list without running a query.
        /// </summary>
        public static BatchableList<Sale> LoadList(IEnumerable<int> eventIds) {
            string list = string.Join(",", eventIds);
            if (list.Length == 0) return new BatchableList<Sale>();
            return factory.Load(null, CreateQuery(factory.SelectAll, "WHERE [CattleEvent].[EventId] IN (" + list + ")"));
        }

        /// <summary>
        /// The animal's latest sale, or null when the eartag has none.
        /// </summary>
        public static Sale LoadEartag(string eartag) {
            var args = new DbParameterList();
            args.Add("@Eartag", DbType.String, eartag);
            return factory.LoadFirst(args, CreateQuery(factory.SelectAll, "WHERE [CattleAnimal].[Eartag] = @Eartag", factory.OrderEventDateDesc));
        }

        public static BatchableList<Sale> LoadSince(DateTime since) {
            var args = new DbParameterList();
            args.Add("@From", DbType.Date, since);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereSince));
        }

        public static BatchableList<Sale> LoadBetween(DateTime from, DateTime to) {
            var args = new DbParameterList();
            args.Add("@From", DbType.DateTime, from);
            args.Add("@To", DbType.DateTime, to);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        public static BatchableList<Sale> LoadCattleStatusSince(int cattleStatus, DateTime since) {
            var args = new DbParameterList();
            args.Add("@From", DbType.Date, since);
            args.Add("@CattleStatus", DbType.Int32, cattleStatus);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereSince, "AND [CattleEvent].[CattleStatusAtEvent] = @CattleStatus"));
        }

        /// <summary>
        /// Sales at the given price since the date; a price of 0 finds sales still to be priced.
        /// </summary>
        public static BatchableList<Sale> LoadPriceSince(decimal price, DateTime since) {
            return factory.Load(PriceSince(price, since), CreateQuery(factory.SelectAll, factory.WhereSince, factory.AndPrice));
        }

        public static int CountPriceSince(decimal price, DateTime since) {
            return factory.LoadScalar(PriceSince(price, since), CreateQuery(factory.SelectCount, factory.WhereSince, factory.AndPrice), 0);
        }

        public static BatchableList<Sale> LoadSaleGroup(SaleGroup group) {
            var args = new DbParameterList();
            args.Add("@From", DbType.DateTime, group.EventDate.Date);
            args.Add("@To", DbType.DateTime, group.EventDate.Date.AddDays(1).AddSeconds(-1));
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereBetween));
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
        /// MinPrice and SumPrice; with no sales the aggregates are DBNull.
        /// </summary>
        public static Dictionary<string, object> ValuesPrice(DateTime from, DateTime to) {
            return factory.LoadDictionary<string, object>(Between(from, to),
                CreateQuery(factory.SelectValuesPrice, factory.WhereBetween));
        }

        /// <summary>
        /// The same figures per cattle status at sale.
        /// </summary>
        public static Dictionary<int, Dictionary<string, object>> GroupValuesPriceStatus(DateTime from, DateTime to) {
            return factory.LoadValuesCollection(Between(from, to),
                    CreateQuery(factory.SelectValuesPrice.Replace(factory.From, ", [CattleEvent].[CattleStatusAtEvent] AS Status" + factory.From), factory.WhereBetween, "GROUP BY [CattleEvent].[CattleStatusAtEvent]"), "Status")
                .ToDictionary(item => Convert.ToInt32(item.Key), item => item.Value);
        }

        /// <summary>
        /// Sale date, birth date and price of each sale in the range.
        /// </summary>
        public static List<Tuple<DateTime, DateTime, decimal>> TuplesEventDateBirthDateSalePrice(DateTime from, DateTime to) {
            return factory.LoadTuple<DateTime, DateTime, decimal>(Between(from, to),
                CreateQuery("SELECT [CattleEvent].[EventDate], [CattleAnimal].[DateOfBirth], [CattleSale].[Price]" + factory.From, factory.WhereBetween));
        }

        private static DbParameterList Between(DateTime from, DateTime to) {
            var args = new DbParameterList();
            args.Add("@From", DbType.Date, from);
            args.Add("@To", DbType.Date, to);
            return args;
        }

        private static DbParameterList PriceSince(decimal price, DateTime since) {
            var args = new DbParameterList();
            args.Add("@From", DbType.Date, since);
            args.Add("@Price", DbType.Decimal, price);
            return args;
        }

        #region Properties

        public override string[] DbSelectColumns {
            get { return DbModifyColumns; }
        }

        public override string[] DbModifyColumns {
            get {
                return new[] { "fkEventId", "Price", "Purchaser", "LotNo", "SaleReference", "KillDate", "KillNumber",
                    "DeadWeight", "BeefGrade", "GradersComment", "SlaughterDestination", "Side1Weight", "Side2Weight",
                    "MarbleScore", "DirectToSlaughter", "WasCalfAtFoot", "CalvesAtFoot", "SaleFees" };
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
            get { return "CattleSale"; }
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
            get { return "SELECT COUNT([CattleSale].[fkEventId]) AS Qty" + From; }
        }

        /// <summary>
        /// The sale, transport, event and animal tables joined, for aggregate queries.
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
                return "SELECT COUNT([CattleSale].[fkEventId]) AS Qty, MAX([CattleSale].[Price]) AS MaxPrice" +
                    ", MIN([CattleSale].[Price]) AS MinPrice, SUM([CattleSale].[Price]) AS SumPrice" + From;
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

        public string AndPrice {
            get { return "AND [CattleSale].[Price] = @Price"; }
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
                PhsDbColumn.CreateInt32("Purchaser", -1),
                PhsDbColumn.CreateString("LotNo", 10),
                PhsDbColumn.CreateString("SaleReference", 50),
                PhsDbColumn.CreateDateTime("KillDate", Constants.BLANK_DATE),
                PhsDbColumn.CreateInt32("KillNumber", 0),
                PhsDbColumn.CreateDecimal("DeadWeight", 24, 6),
                PhsDbColumn.CreateString("BeefGrade", 10),
                PhsDbColumn.CreateString("GradersComment", 255),
                PhsDbColumn.CreateString("SlaughterDestination", 255),
                PhsDbColumn.CreateDecimal("Side1Weight", 24, 6),
                PhsDbColumn.CreateDecimal("Side2Weight", 24, 6),
                PhsDbColumn.CreateDecimal("MarbleScore", 24, 6),
                PhsDbColumn.CreateBoolean("DirectToSlaughter"),
                PhsDbColumn.CreateBoolean("WasCalfAtFoot"),
                PhsDbColumn.CreateInt32("CalvesAtFoot", 0),
                PhsDbColumn.CreateDecimal("SaleFees", 24, 6),
                PhsDbColumn.CreateString("ConcurrencyId", 32, ""),
            });
        }

        /// <summary>
        /// Each CattleSale row must reference an existing CattleTransport row on fkEventId.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder) {
            builder.AddForeignKey("CattleSale_CattleTransport_FK", "CattleTransport", "fkEventId", "CattleSale", "fkEventId");
        }

        #endregion
    }
}
