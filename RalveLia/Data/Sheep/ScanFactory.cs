/*
 * Reads and writes scan rows of the SheepScan table, keyed by fkIndividualTagId, and defines that
 * table for the database builder. SelectAll joins each scan row to its individual tag and its
 * animal. Every Load method adds a WHERE clause from one of the filter properties, plus its
 * parameters, before running it on the farm connection. Static methods reach a per-thread instance
 * through the factory property. Unlike lambings, scans carry their own ScanDate, so date ranges
 * filter on the scan table itself rather than on an event.
 */
namespace RalveLia.Data.Sheep
{
    using RalveLia.Data.Contacts;
    using RalveLia.Data.Db;
    using RalveLia.Data.Sheep.Interfaces;
    using ValraLin.Data;
    using ValraLin.Data.Db;
    using ValraLin.Data.EntityList;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;

    /// <summary>
    /// Data Factory Class
    /// </summary>
    public class ScanFactory : DataFactory<Scan>
    {
        /// <summary>
        /// Thread Static Cache
        /// </summary>
        [ThreadStatic]
        private static ScanFactory _factory = null;

        /// <summary>
        /// Cache
        /// </summary>
        private static ScanFactory factory
        {
            // Each thread gets its own instance, created the first time that thread asks for it.
            get { return _factory ?? (_factory = new ScanFactory()); }
        }

        /// <summary>
        /// (ValraLin.Data.CyvirenConnection) The connection
        /// </summary>
        public override PhsConnection DatabaseConnection
        {
            // All scan queries run on the farm database connection.
            get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        /// <summary>
        /// LoadAll
        /// </summary>
        /// <returns></returns>
        public static BatchableList<Scan> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Loads all items for the animal
        /// </summary>
        /// <param name="animalId"></param>
        /// <returns></returns>
        public static BatchableList<Scan> LoadAnimal(int animalId)
        {
            DbParameterList args = new DbParameterList();
            args.Add("@fkAnimalId", DbType.Int32, animalId);

            // The animal id is matched on the joined tag table, since scan rows hold only the tag
            // id.
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        public static Scan LoadGroupAnimal(string groupId, int animalId)
        {
            DbParameterList args = new DbParameterList();
            args.Add("@GroupId", DbType.String, groupId);
            args.Add("@fkAnimalId", DbType.Int32, animalId);

            // Builds the group filter and appends the animal condition with AND, then asks
            // LoadFirst for a single Scan rather than a list.
            return factory.LoadFirst(args, CreateQuery(factory.SelectAll, factory.WhereGroupId, "AND [SheepIndividualTag].[fkAnimalId] = @fkAnimalId"));
        }

        /// <summary>
        /// Loads all items between the specified dates
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static BatchableList<Scan> LoadBetween(DateTime from, DateTime to)
        {
            DbParameterList args = new DbParameterList();
            args.Add("@From", DbType.DateTime, from);
            args.Add("@To", DbType.DateTime, to);

            // The dates go straight into @From and @To; WhereBetween decides how they bound
            // ScanDate.
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        /// <summary>
        /// Loads all items for the animal between the specified dates
        /// </summary>
        /// <param name="animalId"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static BatchableList<Scan> LoadAnimalBetween(int animalId, DateTime from, DateTime to)
        {
            DbParameterList args = new DbParameterList();
            args.Add("@fkAnimalId", DbType.Int32, animalId);
            args.Add("@From", DbType.DateTime, from);
            args.Add("@To", DbType.DateTime, to);

            // Combines the animal filter with the same inclusive ScanDate range.
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereAnimalBetween));
        }

        /// <summary>
        /// Load by group identifier
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public static BatchableList<Scan> LoadGroup(string groupId)
        {
            DbParameterList args = new DbParameterList();
            args.Add("@GroupId", DbType.String, groupId);

            // The group id is passed as a string and compared with the tag table's fkGroupId.
            return factory.Load(args, CreateQuery(factory.SelectAll, factory.WhereGroupId));
        }

        /// <summary>
        /// Gets the columns used when selecting data
        /// </summary>
        public override string[] DbSelectColumns
        {
            // Select reuses the modify list, so each stored scan column is also read back.
            get { return DbModifyColumns; }
        }

        /// <summary>
        /// DbModifyColumns
        /// </summary>
        public override string[] DbModifyColumns
        {
            // ScanNotes is defined by a later AddColumn call but is read and written like the
            // other columns.
            get { return new string[] { "fkIndividualTagId", "ScanDate", "QtyScanned", "Reference", "Ram", "ScanNotes" }; }
        }

        /// <summary>
        /// (string[]) The table hierarchy for deleting
        /// </summary>
        public override string[] DbTableHierarchy
        {
            // Names this table first, then the tag and animal tables it hangs from. There is no
            // event table, as scans are not tied to an event.
            get { return new string[] { DbTableName, (new IndividualTagFactory()).DbTableName, (new AnimalFactory()).DbTableName }; }
        }

        /// <summary>
        /// Gets the Table name used by the factory
        /// </summary>
        public override string DbTableName
        {
            get { return "SheepScan"; }
        }

        /// <summary>
        /// Gets the Key column used by the Table
        /// </summary>
        public override string DbKeyColumn
        {
            // Scans are keyed by the tag id, the same column the tag join uses.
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

                List<DataFactorySelectArgs> select = new List<DataFactorySelectArgs>();
                select.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
                select.Add(new DataFactorySelectArgs(it.DbTableName, it.DbSelectColumns));
                select.Add(new DataFactorySelectArgs(animal.DbTableName, animal.DbSelectColumns));

                List<DataFactoryJoinArgs> from = new List<DataFactoryJoinArgs>();
                // The tag join uses the scan row's fkIndividualTagId. The animal join then uses
                // fkAnimalId, the column the Where filters read from the tag table.
                from.Add(new DataFactoryJoinArgs(it.DbTableName, "fkIndividualTagId", it.DbKeyColumn));
                from.Add(new DataFactoryJoinArgs(animal.DbTableName, "fkAnimalId", animal.DbKeyColumn));

                return "SELECT " + SelectStatement(select) + " FROM " + FromStatement(DbTableName, from);
            }
        }

        /// <summary>
        /// WhereAnimal
        /// </summary>
        public string WhereAnimal
        {
            get
            {
                // Qualified with the tag table, which SelectAll joins in.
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
                // Table names are written out here, so they must match the names this factory and
                // the tag factory return.
                return "WHERE [SheepIndividualTag].[fkAnimalId] = @fkAnimalId AND [SheepScan].[ScanDate] >= @From AND [SheepScan].[ScanDate] <= @To";
            }
        }

        /// <summary>
        /// WhereBetween
        /// </summary>
        public string WhereBetween
        {
            get
            {
                // Both bounds are inclusive. For example, a from and to at the same midnight only
                // catch scans stamped exactly at that time.
                return "WHERE [SheepScan].[ScanDate] >= @From AND [SheepScan].[ScanDate] <= @To";
            }
        }

        /// <summary>
        /// WhereGroupId
        /// </summary>
        public string WhereGroupId
        {
            get
            {
                // Compares the string parameter with fkGroupId, so the group id passed in must
                // equal the value stored on the tag.
                return "WHERE [SheepIndividualTag].[fkGroupId] = @GroupId";
            }
        }

        /// <summary>
        /// (void) Defines the tables
        /// </summary>
        /// <param name="builder">(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder) The build</param>
        public static void DbTableSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
        {
            // Reference holds up to 255 characters and Ram up to 20, both defaulting to empty.
            builder.AddTable(factory.DbTableName, new List<ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn>()
            {
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("fkIndividualTagId", true),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateDateTime("ScanDate"),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("QtyScanned"),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("Reference", 255, string.Empty),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("Ram", 20, string.Empty)
            });
            // ScanNotes is a text column with an empty default, added outside the table
            // definition. ConcurrencyId is added the same way, as a 32-character string.
            builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateText("ScanNotes", ""));
            builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }

        /// <summary>
        /// (void) Sets the db relationships
        /// </summary>
        /// <param name="builder">(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder) The build</param>
        public static void DbRelationshipSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
        {
            // Ties each scan row to its individual tag row through fkIndividualTagId.
            builder.AddForeignKey("SheepScan_SheepIndividualTag_FK", "SheepIndividualTag", "IndividualTagId", "SheepScan", "fkIndividualTagId");
        }
    }
}
