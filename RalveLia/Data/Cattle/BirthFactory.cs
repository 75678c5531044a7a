/*
 * Loads, counts and describes birth records kept in CattleBirth, which hangs off CattleTransport,
 * CattleEvent and CattleAnimal. Each static loader builds a DbParameterList and a query by pairing
 * SelectAll or SelectCompoundCount with one WHERE fragment, then hands both to the inherited
 * DataFactory methods. The joins chain CattleBirth to transport and event by the event key, then
 * to the animal through fkAnimalId and to the extra animal table through AnimalId, so one Birth is
 * filled from five tables. DbTableSetup and DbRelationshipSetup give the schema builder the
 * table's columns and its foreign key to CattleTransport.
 */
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
    public class BirthFactory : DataFactory<Birth>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own instance. A field initialiser would run only for
        /// the first thread, so the getter below creates the instance lazily on first use in every
        /// thread.
        /// </summary>
        [ThreadStatic]
        private static BirthFactory _factory;

        private static BirthFactory factory {
            get { return _factory ?? (_factory = new BirthFactory()); }
        }

        /// <summary>
        /// Every query from this factory runs against the farm database connection.
        /// </summary>
        public override PhsConnection DatabaseConnection {
            get { return Farm.Connection.DbConnection; }
        }

        public static Birth Load(int birthId) {
            return factory.LoadItem(birthId);
        }

        /// <summary>
        /// No ordering fragment is added here, unlike LoadDamFirst, so the query alone does not
        /// decide which matching row LoadFirst returns when the animal has several births.
        /// </summary>
        public static Birth LoadAnimal(int animalId) {
            var args = new DbParameterList();
            args.Add("@AnimalId", DbType.Int32, animalId);
            return factory.LoadFirst(args, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        /// <summary>
        /// The same dam string is bound under two names because WhereDam tests both the genetic dam
        /// and the surrogate dam. The rows are sorted by the event factory's ascending event-date
        /// fragment before LoadFirst picks one.
        /// </summary>
        public static Birth LoadDamFirst(string dam) {
            var eventFactory = new EventFactory();
            var args = new DbParameterList();
            args.Add("@GeneticDam", DbType.String, dam);
            args.Add("@EtSurrogateDam", DbType.String, dam);
            return factory.LoadFirst(args, CreateQuery(factory.SelectAll, factory.WhereDam,
                eventFactory.OrderEventDateAsc));
        }

        /// <summary>
        /// Uses the inherited full-table load with this factory's SelectAll.
        /// </summary>
        public static BatchableList<Birth> LoadAll() {
            return factory.LoadAllItems();
        }

        public static BatchableList<Birth> LoadSince(DateTime since) {
            var args = new DbParameterList();
            args.Add("@From", DbType.Date, since);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereSince));
        }

        public static BatchableList<Birth> LoadBetween(DateTime from, DateTime to) {
            var args = new DbParameterList();
            args.Add("@From", DbType.Date, from);
            args.Add("@To", DbType.Date, to);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        public static BatchableList<Birth> LoadDeadBirthsSince(DateTime since) {
            var args = new DbParameterList();
            args.Add("@CalvingResult", DbType.Int32, 0);
            args.Add("@Since", DbType.Date, since);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereDeadBirthsSince));
        }

        /// <summary>
        /// The ids are written straight into the SQL text rather than bound, which is why the
        /// parameter list is null. For example, ids 3, 8 and 12 become IN (3,8,12).
        /// </summary>
        public static BatchableList<Birth> LoadList(IEnumerable<int> eventIds)
        {
            return factory.Load(null, CreateQuery(factory.SelectAll,
                "WHERE [CattleEvent].[EventId] IN (" + string.Join(",", eventIds) + ")"));
        }

        public static int CountDeadBirthsSince(DateTime since) {
            var args = new DbParameterList();
            args.Add("@CalvingResult", DbType.Int32, 0);
            args.Add("@Since", DbType.DateTime, since);
            return factory.LoadScalar(args, CreateQuery(factory.SelectCompoundCount,
                factory.WhereDeadBirthsSince), 0);
        }

        /// <summary>
        /// Counts the birth rows joined to an animal with this eartag and returns true when that
        /// count is above zero.
        /// </summary>
        public static bool ExistsAnimal(string eartag) {
            var args = new DbParameterList();
            args.Add("@Eartag", DbType.String, eartag);
            return factory.LoadScalar(args, CreateQuery(factory.SelectCompoundCount, factory.WhereEartag), 0) > 0;
        }

        #region Properties

        /// <summary>
        /// The selected columns are exactly the columns that are written.
        /// </summary>
        public override string[] DbSelectColumns
        {
            get { return DbModifyColumns; }
        }

        public override string[] DbModifyColumns
        {
            get {
                // These names, with an @ prefix, are the parameters bound by Birth.Parameters.
                return new[] {
                    "fkEventId", "CalvingResult", "Colostrum", "UdderScore", "TeatScore",
                };
            }
        }

        /// <summary>
        /// Lists this table followed by the tables it builds on: transport, event, then animal.
        /// </summary>
        public override string[] DbTableHierarchy
        {
            get {
                return new[] {
                    DbTableName,
                    new TransportFactory().DbTableName,
                    new EventFactory().DbTableName,
                    new AnimalFactory().DbTableName,
                };
            }
        }

        public override string DbTableName
        {
            get { return "CattleBirth"; }
        }

        public override string DbKeyColumn
        {
            get { return "fkEventId"; }
        }

        /// <summary>
        /// The SELECT is rebuilt on every access, creating the related factories each time to read
        /// their table names and column lists.
        /// </summary>
        public override string SelectAll
        {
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

                // The join keys run as follows: the birth key to the transport key, the transport
                // key to the event key, fkAnimalId to AnimalId, and AnimalId to the extra table's
                // key.
                var joinItems = new List<DataFactoryJoinArgs> {
                    new DataFactoryJoinArgs(transFactory.DbTableName, DbKeyColumn, transFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(eventFactory.DbTableName, transFactory.DbKeyColumn,
                        eventFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", "AnimalId"),
                    new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId",
                        animalExtraFactory.DbKeyColumn),
                };

                return "SELECT " + SelectStatement(selectItems) + " FROM " + FromStatement(DbTableName, joinItems);
            }
        }

        /// <summary>
        /// Counts only within CattleBirth, with no joins. That is why the static counters, whose
        /// WHERE fragments name CattleEvent or CattleAnimal, use SelectCompoundCount instead.
        /// </summary>
        public override string SelectCount
        {
            get { return "SELECT COUNT([" + DbKeyColumn + "]) AS Qty FROM [" + DbTableName + "]"; }
        }

        /// <summary>
        /// Uses the same joins as SelectAll but returns only a count. The counted key is prefixed
        /// with CattleBirth so it refers to one table among the joined ones.
        /// </summary>
        public string SelectCompoundCount {
            get {
                var animalFactory = new AnimalFactory();
                var animalExtraFactory = new AnimalExtraFactory();
                var eventFactory = new EventFactory();
                var transFactory = new TransportFactory();
                var joinItems = new List<DataFactoryJoinArgs> {
                    new DataFactoryJoinArgs(transFactory.DbTableName, DbKeyColumn, transFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(eventFactory.DbTableName, transFactory.DbKeyColumn,
                        eventFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId",
                        animalExtraFactory.DbKeyColumn),
                };

                return "SELECT COUNT([" + DbTableName + "].[" + DbKeyColumn + "]) AS Qty FROM " +
                    FromStatement(DbTableName, joinItems);
            }
        }

        #endregion

        #region Join raw text

        /// <summary>
        /// Every WHERE fragment names its tables directly, so it only works with a SELECT that
        /// already joins those tables.
        /// </summary>
        public string WhereAnimal {
            get { return "WHERE [CattleEvent].[fkAnimalId] = @AnimalId"; }
        }

        public string WhereEartag {
            get { return "WHERE [CattleAnimal].[Eartag] = @Eartag"; }
        }

        public string WhereSince {
            get { return "WHERE [CattleEvent].[EventDate] >= @From"; }
        }

        public string WhereBetween {
            get { return "WHERE [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To"; }
        }

        public string WhereDeadBirthsSince
        {
            get { return "WHERE [CattleBirth].[CalvingResult] <> @CalvingResult AND [CattleEvent].[EventDate] >= @Since"; }
        }

        /// <summary>
        /// Matches the surrogate dam when one is recorded, and otherwise the genetic dam. A calf
        /// with a non-blank surrogate dam is therefore found only under that surrogate, not under
        /// its genetic dam.
        /// </summary>
        public string WhereDam
        {
            get
            {
                return
                    "WHERE ([CattleAnimal].[EtSurrogateDam] = '' AND [CattleAnimal].[GeneticDam] = @GeneticDam) OR ([CattleAnimal].[EtSurrogateDam] = @EtSurrogateDam)";
            }
        }

        #endregion

        #region Virtual Table Columns

        /// <summary>
        /// Creates the table with fkEventId and CalvingResult, then adds the remaining columns one
        /// at a time. ConcurrencyId is defined here but is not among DbModifyColumns, so Birth's
        /// own code neither reads nor binds it.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder) {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn> {
                PhsDbColumn.CreateInt32("fkEventId", true),
                PhsDbColumn.CreateInt32("CalvingResult", 0),
            });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("Colostrum", 24, 6, 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("UdderScore"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("TeatScore"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        /// <summary>
        /// Declares a foreign key named for CattleBirth and CattleTransport that matches the two
        /// tables on fkEventId.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder) {
            builder.AddForeignKey(
                "CattleBirth_CattleTransport_FK",
                "CattleTransport",
                "fkEventId",
                "CattleBirth",
                "fkEventId"
            );
        }

        #endregion
    }
}
