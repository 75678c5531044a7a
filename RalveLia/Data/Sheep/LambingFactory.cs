/*
 * Reads and writes lambing rows of the SheepLambing table, keyed by fkIndividualTagId, and defines
 * that table for the database builder. Every query is built on SelectAll, which joins each lambing
 * row to its individual tag, animal, event and birth rows so Lambing.DataReader can fill all of
 * them from one row. The Load methods only add a WHERE clause and its parameters. Static methods
 * reach a per-thread instance through the factory property, and every query runs on the farm
 * connection. DbTableSetup and DbRelationshipSetup describe the columns and the foreign key to
 * SheepIndividualTag.
 */
namespace RalveLia.Data.Sheep
{
    using RalveLia.Data.Contacts;
    using RalveLia.Data.Db;
    using ValraLin.Data;
    using ValraLin.Data.Db;
    using ValraLin.Data.Db.CyvirenDb;
    using ValraLin.Data.EntityList;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// Data Factory Class
    /// </summary>
    public class LambingFactory : DataFactory<Lambing>
    {
        /// <summary>
        /// Thread Static Cache
        /// </summary>
        [ThreadStatic]
        private static LambingFactory _factory = null;

        /// <summary>
        /// Cache
        /// </summary>
        private static LambingFactory factory
        {
            // ThreadStatic gives each thread its own instance, made the first time that thread
            // asks for it, so no lock is needed.
            get { return _factory ?? (_factory = new LambingFactory()); }
        }

        /// <summary>
        /// (ValraLin.Data.CyvirenConnection) The connection
        /// </summary>
        public override PhsConnection DatabaseConnection
        {
            // Every query of this factory goes through the farm database connection.
            get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        /// <summary>
        /// LoadAll
        /// </summary>
        /// <returns></returns>
        public static BatchableList<Lambing> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>The lambing row of one tag (its fkIndividualTagId).</summary>
        public static Lambing Load(int identifier)
        {
            // Looks the row up by DbKeyColumn, which is fkIndividualTagId, so the identifier is a
            // tag id.
            return factory.LoadItem(identifier);
        }

        /// <summary>The rows still there of those asked for, in the order asked.</summary>
        public static BatchableList<Lambing> LoadList(List<int> identifiers)
        {
            BatchableList<Lambing> items = new BatchableList<Lambing>();
            // Each identifier is loaded by its own Load call, so n identifiers mean n queries.
            // Items that come back null are dropped and the rest keep the list's order: ids 4, 9,
            // 2 with 9 gone give the items for 4, then 2.
            items.AddRange(identifiers.Select(Load).Where(item => item != null));
            return items;
        }

        /// <summary>The lambings of one birth event.</summary>
        public static BatchableList<Lambing> LoadBirth(int eventId)
        {
            DbParameterList args = new DbParameterList();
            args.Add("@fkEventId", DbType.Int32, eventId);
            // The column is qualified with the lambing table name so that, in the joined select,
            // the filter reads this table's fkEventId.
            return factory.Load(args, CreateQuery(factory.SelectAll, "WHERE [" + factory.DbTableName + "].[fkEventId] = @fkEventId"));
        }

        /// <summary>
        /// Loads all items within the specified year
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public static BatchableList<Lambing> LoadYear(int year)
        {
            DbParameterList args = new DbParameterList();
            // For year Y the range runs from 1 January Y to 31 December Y, both at midnight.
            // WhereBetween compares the birth event's date against both bounds with >= and <=.
            args.Add("@From", DbType.DateTime, new DateTime(year, 1, 1));
            args.Add("@To", DbType.DateTime, new DateTime(year, 12, 31));

            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        /// <summary>
        /// Loads all items for the animal
        /// </summary>
        /// <param name="animalId"></param>
        /// <returns></returns>
        public static BatchableList<Lambing> LoadAnimal(int animalId)
        {
            DbParameterList args = new DbParameterList();
            args.Add("@fkAnimalId", DbType.Int32, animalId);

            // WhereAnimal filters on the tag table's fkAnimalId, which reaches the result only
            // through SelectAll's join.
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        /// <summary>
        /// Loads all items between the specified dates for the animal
        /// </summary>
        /// <param name="animalId"></param>
        /// <returns></returns>
        public static BatchableList<Lambing> LoadAnimalBetween(int animalId, DateTime from, DateTime to)
        {
            DbParameterList args = new DbParameterList();
            args.Add("@fkAnimalId", DbType.Int32, animalId);
            args.Add("@From", DbType.DateTime, from);
            args.Add("@To", DbType.DateTime, to);

            // Both dates are inclusive, and the range applies to the event date, not to
            // LambingDate.
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereAnimalBetween));
        }


        public static int SumQtyLive(int eventId)
        {
            DbParameterList args = new DbParameterList();
            args.Add("@fkEventId", DbType.Int32, eventId);

            string tableName = factory.DbTableName;
            // Queries the bare lambing table without joins and adds QtyLive over every row of the
            // event. For example, rows with 2 and 3 live lambs in one event give 5.
            return factory.LoadScalar<int>(args, CreateQuery("SELECT SUM([QtyLive]) FROM " + tableName + " WHERE [fkEventId] = @fkEventId"), 0);
        }

        /// <summary>
        /// Gets the columns used when selecting data
        /// </summary>
        public override string[] DbSelectColumns
        {
            // Select and modify use the same list, so a column added to DbModifyColumns is also
            // read back.
            get { return DbModifyColumns; }
        }

        /// <summary>
        /// DbModifyColumns
        /// </summary>
        public override string[] DbModifyColumns
        {
            // Names and order must match the parameters that Lambing.Parameters adds.
            get { return new string[] { "fkIndividualTagId", "fkEventId", "QtyLive", "QtyDied", "QtyMale", "QtyFemale", "LambingGrade", "Ram", "AvgWeight", "LambingDate" }; }
        }


        /// <summary>
        /// (string[]) The table hierarchy for deleting
        /// </summary>
        public override string[] DbTableHierarchy
        {
            // Lists this table first, followed by the birth, event, animal and individual tag
            // tables the lambing row hangs from.
            get { return new string[] { DbTableName, (new BirthFactory()).DbTableName, (new EventFactory()).DbTableName, (new AnimalFactory()).DbTableName, (new IndividualTagFactory()).DbTableName }; }
        }

        /// <summary>
        /// Gets the Table name used by the factory
        /// </summary>
        public override string DbTableName
        {
            get { return "SheepLambing"; }
        }

        /// <summary>
        /// Gets the Key column used by the Table
        /// </summary>
        public override string DbKeyColumn
        {
            // Load looks rows up by the tag id, not by a separate lambing id.
            get { return "fkIndividualTagId"; }
        }

        /// <summary>
        /// Gets the statement used to Select all Lists
        /// </summary>
        public override string SelectAll
        {
            get
            {
                IndividualTagFactory it = new IndividualTagFactory();
                AnimalFactory animal = new AnimalFactory();
                EventFactory ev = new EventFactory();
                BirthFactory birth = new BirthFactory();

                // One entry for each table whose columns Lambing.DataReader and its base, animal
                // and birth readers take from the result.
                List<DataFactorySelectArgs> select = new List<DataFactorySelectArgs>()
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(it.DbTableName, it.DbSelectColumns),
                    new DataFactorySelectArgs(animal.DbTableName, animal.DbSelectColumns),
                    new DataFactorySelectArgs(ev.DbTableName, ev.DbSelectColumns),
                    new DataFactorySelectArgs(birth.DbTableName, birth.DbSelectColumns),
                };

                // The tag and animal joins use their default source, while the event and birth
                // joins name theirs. fkEventId is therefore taken from the lambing table and
                // EventId from the event table, chaining lambing to event to birth.
                List<DataFactoryJoinArgs> from = new List<DataFactoryJoinArgs>()
                {
                    new DataFactoryJoinArgs(it.DbTableName, "fkIndividualTagId", it.DbKeyColumn),
                    new DataFactoryJoinArgs(animal.DbTableName, "fkAnimalId", animal.DbKeyColumn),
                    new DataFactoryJoinArgs(ev.DbTableName, "fkEventId", ev.DbKeyColumn, DbTableName),
                    new DataFactoryJoinArgs(birth.DbTableName, "EventId", birth.DbKeyColumn, ev.DbTableName)
                };

                return "SELECT " + SelectStatement(select) + " FROM " + FromStatement(DbTableName, from);
            }
        }

        /// <summary>
        /// WhereBetween
        /// </summary>
        public string WhereBetween
        {
            get
            {
                // Names SheepEvent directly, so it only works on a select that joins the event
                // table under that name, as SelectAll does. Both bounds are inclusive.
                return "WHERE [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To";
            }
        }

        /// <summary>
        /// WhereAnimal
        /// </summary>
        public string WhereAnimal
        {
            get
            {
                // The animal id lives on the individual tag, not on the lambing row, so this
                // filter depends on the join to SheepIndividualTag.
                return "WHERE [SheepIndividualTag].[fkAnimalId] = @fkAnimalId";
            }
        }

        /// <summary>
        /// WhereAnimalBetween
        /// </summary>
        public string WhereAnimalBetween
        {
            get
            {
                // Combines the WhereAnimal filter with the inclusive event date range of
                // WhereBetween.
                return "WHERE [SheepIndividualTag].[fkAnimalId] = @fkAnimalId AND [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To";
            }
        }

        /// <summary>
        /// (void) Defines the tables
        /// </summary>
        /// <param name="builder">(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder) The build</param>
        public static void DbTableSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
        {
            // Ram is held to 20 characters with an empty default. AvgWeight is given 24 and 6 as
            // its size arguments, with a default of 0.
            builder.AddTable(factory.DbTableName, new List<ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn>
            {
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("fkIndividualTagId", true),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId"),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("TotalLambs"),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("QtyDied"),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("QtyMale"),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("QtyFemale"),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("LambingGrade"),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("Ram", 20, string.Empty),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateDecimal("AvgWeight", 24, 6, 0M)
            });
            builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateDateTime("LambingDate"));
            builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
            // The table is declared with a TotalLambs column; this call renames it to QtyLive, the
            // name the reader, the parameters and DbModifyColumns use.
            builder.RenameColumn(factory.DbTableName, "TotalLambs", ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("QtyLive", 0));
        }

        /// <summary>
        /// (void) Sets the db relationships
        /// </summary>
        /// <param name="builder">(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder) The build</param>
        public static void DbRelationshipSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
        {
            // Links each lambing row to its individual tag row, from fkIndividualTagId to
            // IndividualTagId.
            builder.AddForeignKey("SheepLambing_SheepIndividualTag_FK", "SheepIndividualTag", "IndividualTagId", "SheepLambing", "fkIndividualTagId");
        }
    }
}
