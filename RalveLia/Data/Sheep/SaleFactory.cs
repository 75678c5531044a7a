/*
 * Loads Sale rows from the SheepSale table, which sits under SheepTransport and, through it,
 * SheepEvent, with each level keyed by fkEventId. Each static loader fills a parameter list and
 * pairs SelectAll, which joins the transport, event and flock tables, with one of the WHERE
 * properties; all of these filter on SheepEvent columns. ValuesPrice uses the lighter From join to
 * total quantities and prices over a date range. A per-thread instance serves every static call,
 * and the setup methods declare the table and its foreign key to SheepTransport.
 */
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RalveLia.Data.Sheep
{
    public class SaleFactory : DataFactory<Sale>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own instance, which the getter creates on first use
        /// because a field initializer would run on only one thread.
        /// </summary>
        [ThreadStatic]
        private static SaleFactory _factory;

        private static SaleFactory factory
        {
            get { return _factory is null ? _factory = new SaleFactory() : _factory; }
        }

        public override PhsConnection DatabaseConnection
        {
            get { return global::RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        public static Sale Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        public static BatchableList<Sale> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<Sale> LoadGroup(string groupId)
        {
            DbParameterList parms = new DbParameterList();

            // Group ids are compared for exact string equality with the GroupId on the event row.
            parms.Add("@GroupId", DbType.String, groupId);

            return factory.Load(parms,
                CreateQuery(factory.SelectAll,
                factory.WhereGroup));
        }

        public static BatchableList<Sale> LoadBetween(DateTime from, DateTime to)
        {
            DbParameterList parms = new DbParameterList();

            parms.Add("@From", DbType.Date, from);

            parms.Add("@To", DbType.Date, to);

            // From and to are both inclusive bounds on SheepEvent.EventDate, as in every range
            // loader below.
            return factory.Load(parms,
                CreateQuery(factory.SelectAll,
                factory.WhereBetween));
        }

        public static BatchableList<Sale> LoadFlockBetween(int flock, DateTime from, DateTime to)
        {
            DbParameterList parms = new DbParameterList();

            parms.Add("@FlockId", DbType.Int32, flock);

            parms.Add("@From", DbType.Date, from);

            parms.Add("@To", DbType.Date, to);

            return factory.Load(parms,
                CreateQuery(factory.SelectAll,
                factory.WhereFlockBetween));
        }

        public static BatchableList<Sale> LoadHoldingBetween(int holding, DateTime from, DateTime to)
        {
            DbParameterList parms = new DbParameterList();

            parms.Add("@Holding", DbType.Int32, holding);

            parms.Add("@From", DbType.Date, from);

            parms.Add("@To", DbType.Date, to);

            return factory.Load(parms,
                CreateQuery(factory.SelectAll,
                factory.WhereHoldingBetween));
        }

        public static BatchableList<Sale> LoadFlockHoldingBetween(int flock, int holding, DateTime from, DateTime to)
        {
            DbParameterList parms = new DbParameterList();

            parms.Add("@FlockId", DbType.Int32, flock);

            parms.Add("@Holding", DbType.Int32, holding);

            parms.Add("@From", DbType.Date, from);

            parms.Add("@To", DbType.Date, to);

            // All four conditions must hold, so this narrows LoadFlockBetween to a single holding.
            return factory.Load(parms,
                CreateQuery(factory.SelectAll,
                            factory.WhereFlockHoldingBetween));
        }

        public static Dictionary<string, object> ValuesPrice(DateTime from, DateTime to)
        {
            DbParameterList parms = new DbParameterList();

            parms.Add("@From", DbType.Date, from);

            parms.Add("@To", DbType.Date, to);

            // Price is the figure for a whole sale, so MaxPrice and MinPrice are the largest and
            // smallest sale totals, not per-animal prices. SumPrice divided by the summed Qty
            // gives an overall average per animal.
            string statement = "SELECT SUM([SheepEvent].[Qty]) AS Qty" +
                               ", MAX([SheepSale].[Price]) AS MaxPrice" +
                               ", MIN([SheepSale].[Price]) AS MinPrice" +
                               ", SUM([SheepSale].[Price]) AS SumPrice";

            // From already begins with a space and FROM, so the pieces join cleanly. For a range
            // with no sales, SQL returns one row in which SUM, MAX and MIN are all NULL.
            return factory.LoadDictionary<string, object>(parms,
                statement + factory.From + " WHERE [SheepEvent].[EventDate] >= @From" + 
                                             " AND [SheepEvent].[EventDate] <= @To");
        }

        public override string[] DbSelectColumns
        {
            get { return DbModifyColumns; }
        }

        public override string[] DbModifyColumns
        {
            // These names, each prefixed with @, are the parameter names that Sale.Parameters
            // adds, and they include the fkEventId key.
            get { return new string[] { "fkEventId", "Price", "LotNumber", "Exported", "SaleReference" }; }
        }

        public override string[] DbTableHierarchy
        {
            get
            {
                TransportFactory transportFactory = new TransportFactory();

                EventFactory eventFactory = new EventFactory();

                // The tables are ordered from this one up to the root event table.
                return new string[] { DbTableName, transportFactory.DbTableName, eventFactory.DbTableName };
            }
        }

        public override string DbTableName
        {
            get { return "SheepSale"; }
        }

        public override string DbKeyColumn
        {
            get { return "fkEventId"; }
        }

        public override string SelectAll
        {
            get
            {
                FlockFactory flockFactory = new FlockFactory();

                EventFactory eventFactory = new EventFactory();

                TransportFactory transportFactory = new TransportFactory();

                List<DataFactorySelectArgs> cols = new List<DataFactorySelectArgs>();

                cols.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));

                cols.Add(new DataFactorySelectArgs(transportFactory.DbTableName, transportFactory.DbSelectColumns));

                cols.Add(new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns));

                cols.Add(new DataFactorySelectArgs(flockFactory.DbTableName, 
                    new string[] { "FlockName" }));

                List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>();

                // SheepSale joins SheepTransport on fkEventId. SheepEvent joins on the transport
                // key rather than directly on SheepSale. The flock table joins on FlockId and adds
                // FlockName.
                joins.Add(new DataFactoryJoinArgs(transportFactory.DbTableName, DbKeyColumn, transportFactory.DbKeyColumn));

                joins.Add(new DataFactoryJoinArgs(eventFactory.DbTableName,
                                                  transportFactory.DbKeyColumn,
                                                  eventFactory.DbKeyColumn));

                joins.Add(new DataFactoryJoinArgs(flockFactory.DbTableName,
                    "FlockId", flockFactory.DbKeyColumn));

                return "SELECT " + SelectStatement(cols) +
                    " FROM " + FromStatement(DbTableName, joins);
            }
        }

        /// <summary>
        /// Joins the three hierarchy tables without the flock table or a select list, for aggregate
        /// queries that supply their own columns.
        /// </summary>
        public string From
        {
            get
            {
                EventFactory eventFactory = new EventFactory();

                TransportFactory transportFactory = new TransportFactory();

                List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>();

                joins.Add(new DataFactoryJoinArgs(transportFactory.DbTableName, DbKeyColumn, transportFactory.DbKeyColumn));

                joins.Add(new DataFactoryJoinArgs(eventFactory.DbTableName, transportFactory.DbKeyColumn, eventFactory.DbKeyColumn));

                return " FROM " + FromStatement(DbTableName, joins);
            }
        }

        /// <summary>
        /// Every WHERE property names [SheepEvent] columns, so it works only after a FROM that
        /// joins SheepEvent, as SelectAll and From do. Its placeholders must match the parameters
        /// the loaders add.
        /// </summary>
        public string WhereFlockBetween
        {
            get { return "WHERE [SheepEvent].[FlockId] = @FlockId AND [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To"; }
        }

        public string WhereHoldingBetween
        {
            get { return "WHERE [SheepEvent].[Holding] = @Holding AND [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To"; }
        }

        public string WhereFlockHoldingBetween
        {
            get { return "WHERE [SheepEvent].[FlockId] = @FlockId AND [SheepEvent].[Holding] = @Holding AND [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To"; }
        }

        public string WhereBetween
        {
            get { return "WHERE [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To"; }
        }

        public string WhereGroup
        {
            get { return "WHERE [SheepEvent].[GroupId] = @GroupId"; }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // Price is a decimal with 24 digits, 6 of them after the point. LotNumber is capped at
            // 50 characters and SaleReference at 30.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
                {
                    PhsDbColumn.CreateInt32("fkEventId", true),
                    PhsDbColumn.CreateDecimal("Price", 24, 6, 0M),
                    PhsDbColumn.CreateString("LotNumber", 50, string.Empty),
                    PhsDbColumn.CreateBoolean("Exported", false),
                    PhsDbColumn.CreateString("SaleReference", 30, string.Empty)
                });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // A sale row must match an existing SheepTransport row by fkEventId; it links to
            // SheepEvent only through that row.
            builder.AddForeignKey("SheepSale_SheepTransport_FK",
                "SheepTransport", "fkEventId", "SheepSale", "fkEventId");
        }
    }
}
