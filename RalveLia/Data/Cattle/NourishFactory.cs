using System;
using System.Collections.Generic;
using System.Data;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle
{
    public class NourishFactory : DataFactory<Nourish>
    {
        /// <summary>
        /// The stock usage operation code the add-feed wizard stores for feed given to cattle.
        /// </summary>
        private const int FeedOperationType = 3002;

        [ThreadStatic]
        private static NourishFactory _factory;

        private static NourishFactory factory {
            get { return _factory ?? (_factory = new NourishFactory()); }
        }

        public override PhsConnection DatabaseConnection {
            get { return Farm.Connection.DbConnection; }
        }

        public static Nourish Load(int eventId) {
            return factory.LoadItem(eventId);
        }

        public static BatchableList<Nourish> LoadAll() {
            return factory.LoadAllItems();
        }

        public static BatchableList<Nourish> LoadSince(DateTime since) {
            var args = new DbParameterList();
            args.Add("@From", DbType.Date, since);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereSince));
        }

        public static int CountAnimal(int animalId) {
            var args = new DbParameterList();
            args.Add("@AnimalId", DbType.Int32, animalId);
            return factory.LoadScalar(args, CreateQuery(factory.SelectCount, factory.WhereAnimal), 0);
        }

        /// <summary>
        /// The cost of the stock fed to the animal: each usage's share of its product's purchase
        /// price, e.g. 50 used from a 500 pack at 20.00 adds 2.00. Rounded once on the total.
        /// </summary>
        public static decimal SumAnimalFeedCosts(int animalId) {
            return factory.DbExecute(() => {
                var productFactory = new Stock.ProductFactory();
                var usageFactory = new Stock.ProductUsageFactory();
                var joins = new List<DataFactoryJoinArgs> {
                    new DataFactoryJoinArgs(new EventFactory().DbTableName, factory.DbKeyColumn, new EventFactory().DbKeyColumn),
                    new DataFactoryJoinArgs(usageFactory.DbTableName, "EventId", "fkOperationId", new EventFactory().DbTableName),
                    new DataFactoryJoinArgs(productFactory.DbTableName, "fkProductId", productFactory.DbKeyColumn),
                };
                var result = 0.00M;
                using (var command = factory.DatabaseConnection.CreateCommand()) {
                    command.CommandText = "SELECT [StockProduct].[PurchaseQty], [StockProduct].[PurchaseUnit], [StockProduct].[Price], " +
                        "[StockProductUsage].[QtyUsed], [StockProductUsage].[QtyUsedUnit] FROM " + FromStatement(factory.DbTableName, joins) +
                        " WHERE [CattleEvent].[fkAnimalId] = @AnimalId AND [StockProduct].[Price] > 0" +
                        " AND [StockProductUsage].[OperationType] = @OperationType AND [StockProduct].[PurchaseQty] > 0";
                    command.AddParameter("@AnimalId", DbType.Int32).Value = animalId;
                    command.AddParameter("@OperationType", DbType.Int32).Value = FeedOperationType;
                    using (var reader = command.ExecuteReader()) {
                        while (reader.Read()) {
                            var qty = Units.Convert((int)reader["QtyUsedUnit"], (decimal)reader["QtyUsed"], (int)reader["PurchaseUnit"]);
                            result += qty / (decimal)reader["PurchaseQty"] * (decimal)reader["Price"];
                        }
                    }
                }
                return Math.Round(result, 2, MidpointRounding.AwayFromZero);
            });
        }

        #region Properties

        public override string[] DbSelectColumns {
            get { return DbModifyColumns; }
        }

        public override string[] DbModifyColumns {
            get { return new[] { "fkEventId", "EndDate", "FeedName", "Dose", "DoseUnit", "AdministeredBy", "BatchNumber" }; }
        }

        public override string[] DbTableHierarchy {
            get { return new[] { DbTableName, new EventFactory().DbTableName, new AnimalFactory().DbTableName }; }
        }

        public override string DbTableName {
            get { return "CattleNourish"; }
        }

        public override string DbKeyColumn {
            get { return "fkEventId"; }
        }

        public override string SelectAll {
            get {
                var animalFactory = new AnimalFactory();
                var animalExtraFactory = new AnimalExtraFactory();
                var eventFactory = new EventFactory();
                var selectItems = new List<DataFactorySelectArgs> {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns),
                    new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns),
                    new DataFactorySelectArgs(animalExtraFactory.DbTableName, animalExtraFactory.DbSelectColumns),
                };
                var joinItems = new List<DataFactoryJoinArgs> {
                    new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn),
                };
                return "SELECT " + SelectStatement(selectItems) + " FROM " + FromStatement(DbTableName, joinItems);
            }
        }

        public override string SelectCount {
            get {
                var eventFactory = new EventFactory();
                return "SELECT COUNT([" + DbTableName + "].[fkEventId]) AS Qty FROM " + FromStatement(DbTableName,
                    new List<DataFactoryJoinArgs> { new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn) });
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

        #endregion

        #region Virtual table columns

        public static void DbTableSetup(PhsDbBuilder builder) {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn> {
                PhsDbColumn.CreateInt32("fkEventId", true),
                PhsDbColumn.CreateDateTime("EndDate", Constants.BLANK_DATE),
                PhsDbColumn.CreateString("FeedName", 100),
                PhsDbColumn.CreateDecimal("Dose", 24, 6),
                PhsDbColumn.CreateInt32("DoseUnit", 0),
                PhsDbColumn.CreateInt32("AdministeredBy", -1),
                PhsDbColumn.CreateString("BatchNumber", 255),
                PhsDbColumn.CreateString("ConcurrencyId", 32, ""),
            });
        }

        /// <summary>
        /// Every feed row must point to an existing event through fkEventId.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder) {
            builder.AddForeignKey("CattleNourish_CattleEvent_FK", "CattleEvent", "EventId", "CattleNourish", "fkEventId");
        }

        #endregion
    }
}
