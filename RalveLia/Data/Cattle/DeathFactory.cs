/*
 * Loads, counts and sums death records from CattleDeath, which is chained to CattleTransport and
 * CattleEvent by the event key and to CattleAnimal through fkAnimalId. Each static method binds
 * its parameters and pairs a SELECT property with a WHERE fragment before passing both to the
 * inherited DataFactory loaders. SelectAll joins all five tables so a Death is filled with
 * transport, event and animal columns. SelectCount and SelectSumDisposal join only the tables
 * their fragments need. DbTableSetup and DbRelationshipSetup give the schema builder the table and
 * its link to CattleTransport.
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
    public class DeathFactory : DataFactory<Death>
    {
        /// <summary>
        /// Each thread gets one lazily created instance. A ThreadStatic field initialiser would run
        /// only for the first thread, hence the null-coalescing getter.
        /// </summary>
        [ThreadStatic]
        private static DeathFactory _factory;

        private static DeathFactory factory {
            get { return _factory ?? (_factory = new DeathFactory()); }
        }

        /// <summary>
        /// All queries from this factory go to the farm database connection.
        /// </summary>
        public override PhsConnection DatabaseConnection {
            get { return Farm.Connection.DbConnection; }
        }

        public static Death Load(int deathId) {
            return factory.LoadItem(deathId);
        }

        public static BatchableList<Death> LoadAll() {
            return factory.LoadAllItems();
        }

        public static BatchableList<Death> LoadSince(DateTime since) {
            var args = new DbParameterList();
            args.Add("@From", DbType.Date, since);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereSince));
        }

        /// <summary>
        /// Unlike BirthFactory.LoadAnimal, this returns every death row for the animal as a list
        /// rather than a single item.
        /// </summary>
        public static BatchableList<Death> LoadAnimal(int animalId) {
            var args = new DbParameterList();
            args.Add("@AnimalId", DbType.Int32, animalId);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        public static BatchableList<Death> LoadBetween(DateTime from, DateTime to) {
            var args = new DbParameterList();
            args.Add("@From", DbType.DateTime, from);
            args.Add("@To", DbType.DateTime, to);
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        /// <summary>
        /// Counts the death rows for the animal through SelectCount's join to CattleEvent. 0 is the
        /// fallback passed to LoadScalar.
        /// </summary>
        public static int CountAnimal(int animalId) {
            var args = new DbParameterList();
            args.Add("@AnimalId", DbType.Int32, animalId);
            return factory.LoadScalar(args, CreateQuery(factory.SelectCount, factory.WhereAnimal), 0);
        }

        /// <summary>
        /// Totals the disposal cost over the animal's death rows. 0.0M is the fallback passed to
        /// LoadScalar, and SQL's SUM over no rows gives NULL.
        /// </summary>
        public static decimal SumDisposalAnimal(int animalId) {
            var args = new DbParameterList();
            args.Add("@AnimalId", DbType.Int32, animalId);
            return factory.LoadScalar(args, CreateQuery(factory.SelectSumDisposal, factory.WhereAnimal), 0.0M);
        }

        #region Properties

        public override string[] DbSelectColumns
        {
            get { return DbModifyColumns; }
        }

        /// <summary>
        /// These names, with an @ prefix, are the parameters Death.Parameters binds.
        /// </summary>
        public override string[] DbModifyColumns
        {
            get { return new[] { "fkEventId", "Reason", "DisposalCost", "ReasonId" }; }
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
            get { return "CattleDeath"; }
        }

        public override string DbKeyColumn
        {
            get { return "fkEventId"; }
        }

        /// <summary>
        /// The SELECT is rebuilt on each access, creating the related factories to read their table
        /// names and columns.
        /// </summary>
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

                var joinItems = new List<DataFactoryJoinArgs> {
                    new DataFactoryJoinArgs(transFactory.DbTableName, DbKeyColumn, transFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(eventFactory.DbTableName, transFactory.DbKeyColumn, 
                        eventFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", 
                        animalExtraFactory.DbKeyColumn),
                };

                return "SELECT " + SelectStatement(selectItems) + " FROM " + FromStatement(DbTableName, joinItems);
            }
        }

        /// <summary>
        /// Joins only CattleEvent, which is enough for WhereAnimal's test on CattleEvent.fkAnimalId
        /// as used by CountAnimal.
        /// </summary>
        public override string SelectCount {
            get {
                var eventsFactory = new EventFactory();
                return "SELECT COUNT([fkEventId]) AS Qty FROM [" + DbTableName + "] INNER JOIN [" +
                    eventsFactory.DbTableName + "] ON [" + DbTableName + "].[" + DbKeyColumn + "] = [" +
                    eventsFactory.DbTableName + "].[" + eventsFactory.DbKeyColumn + "]";
            }
        }

        /// <summary>
        /// Joins CattleDeath to CattleEvent by the event key and then to CattleAnimal through
        /// fkAnimalId, so WhereAnimal can be appended.
        /// </summary>
        public string SelectSumDisposal {
            get {
                var animalFactory = new AnimalFactory();
                var eventFactory = new EventFactory();
                var args = new List<DataFactoryJoinArgs>();
                args.Add(new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn));
                args.Add(new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn));
                return "SELECT SUM([DisposalCost]) FROM " + FromStatement(DbTableName, args);
            }
        }

        #endregion

        #region Joins

        /// <summary>
        /// Every fragment names CattleEvent directly, so it needs a SELECT that joins that table.
        /// </summary>
        public string WhereAnimal {
            get { return "WHERE [CattleEvent].[fkAnimalId] = @AnimalId"; }
        }

        public string WhereSince {
            get { return "WHERE [CattleEvent].[EventDate] >= @From"; }
        }

        public string WhereBetween {
            get { return "WHERE [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To"; }
        }

        #endregion

        #region Virtual table columns

        /// <summary>
        /// The table is created with three columns. ReasonId and ConcurrencyId are then added one
        /// at a time through AddColumn.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder) {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn> {
                PhsDbColumn.CreateInt32("fkEventId", true),
                PhsDbColumn.CreateString("Reason", 50, ""),
                PhsDbColumn.CreateDecimal("DisposalCost", 24, 6),
            });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ReasonId", 28));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        /// <summary>
        /// Declares a foreign key named for CattleDeath and CattleTransport that matches the two
        /// tables on fkEventId.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder) {
            builder.AddForeignKey(
                "CattleDeath_CattleTransport_FK",
                "CattleTransport",
                "fkEventId",
                "CattleDeath",
                "fkEventId"
            );
        }

        #endregion
    }
}
