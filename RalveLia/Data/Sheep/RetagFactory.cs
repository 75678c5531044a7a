/*
 * Loads and maps Retag rows from the SheepTagReplacement table, which extends the SheepEvent table
 * through fkEventId. Each static loader builds a parameter list and pairs SelectAll, which joins
 * the event and flock tables, with a WHERE clause. It then runs the query through a per-thread
 * factory instance. DbTableSetup and DbRelationshipSetup declare the table, its later-added
 * columns and the foreign key to SheepEvent.
 */
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;

namespace RalveLia.Data.Sheep
{
    public class RetagFactory : DataFactory<Retag>
    {
        /// <summary>
        /// Each thread gets its own lazily created instance; a ThreadStatic field would see an
        /// inline initializer only on the first thread, so the getter below creates it on demand.
        /// </summary>
        [ThreadStatic]
        private static RetagFactory _factory;

        private static RetagFactory factory
        {
            get { return _factory is null ? _factory = new RetagFactory() : _factory; }
        }

        public override PhsConnection DatabaseConnection
        {
            get { return global::RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        public static Retag Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        public static BatchableList<Retag> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<Retag> LoadAnimal(int animalId)
        {
            DbParameterList parms = new DbParameterList();

            parms.Add("@fkAnimalId", DbType.Int32, animalId);

            // The WHERE clause comes from EventFactory.WhereAnimal, given this table and key
            // column, so its placeholder must be @fkAnimalId.
            return factory.Load(parms, CreateQuery(factory.SelectAll, EventFactory.WhereAnimal(factory.DbTableName, factory.DbKeyColumn)));
        }

        public static BatchableList<Retag> LoadGroup(string groupId)
        {
            DbParameterList parms = new DbParameterList();

            parms.Add("@GroupId", DbType.String, groupId);

            return factory.Load(parms, CreateQuery(factory.SelectAll, "WHERE [SheepEvent].[GroupId] = @GroupId"));
        }

        public static BatchableList<Retag> LoadHoldingBetween(int holdingId, DateTime from, DateTime to)
        {
            DbParameterList parms = new DbParameterList();

            parms.Add("@Holding", DbType.Int32, holdingId);

            parms.Add("@From", DbType.Date, from);

            parms.Add("@To", DbType.Date, to);

            // Both date bounds are inclusive, so events dated exactly on from or to are returned.
            // The clause filters on SheepEvent columns, which are reachable only through the joins
            // in SelectAll.
            return factory.Load(parms, CreateQuery(factory.SelectAll, factory.WhereHoldingBetween));
        }

        /// <summary>
        /// The tag that replaced the original in a retag, or null where it was never replaced.
        /// OriginalTags is a text column, so it is matched with LIKE.
        /// </summary>
        public static string FindReplaceNewTagFromOriginal(string originalTag)
        {
            DbParameterList parms = new DbParameterList();

            parms.Add("@OriginalTags", DbType.String, originalTag);

            // The argument is passed unchanged as the LIKE pattern. Without % or _ it matches only
            // rows whose whole column equals it. If several rows match, only the first row
            // LoadFirst yields is used.
            return factory.LoadFirst(parms, CreateQuery(factory.SelectAll, "WHERE [SheepTagReplacement].[OriginalTags] LIKE @OriginalTags"))?.ReplacementTags;
        }

        public override string[] DbSelectColumns
        {
            // The select list is the same as the write list, which already includes the fkEventId
            // key.
            get { return DbModifyColumns; }
        }

        public override string[] DbModifyColumns
        {
            get { return new string[] { "fkEventId", "OriginalTags", "ReplacementTags", "RetagMode" }; }
        }

        public override string[] DbTableHierarchy
        {
            get
            {
                EventFactory eventFactory = new EventFactory();

                // This table comes first and its parent event table second.
                return new string[] { DbTableName, eventFactory.DbTableName };
            }
        }

        public override string DbTableName
        {
            get { return "SheepTagReplacement"; }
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

                List<DataFactorySelectArgs> cols = new List<DataFactorySelectArgs>();

                cols.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));

                cols.Add(new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns));

                cols.Add(new DataFactorySelectArgs(flockFactory.DbTableName,
                    new string[] { "FlockName" }));

                List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>();

                // The event table is joined where this table's fkEventId equals the event key, and
                // the flock table on FlockId, which adds FlockName to each row.
                joins.Add(new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn));

                joins.Add(new DataFactoryJoinArgs(flockFactory.DbTableName,
                    "FlockId", flockFactory.DbKeyColumn));

                return "SELECT " + SelectStatement(cols) +
                    " FROM " + FromStatement(DbTableName, joins);
            }
        }

        public string WhereHoldingBetween
        {
            get { return "WHERE [SheepEvent].[Holding] = @Holding AND [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To"; }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateInt32("fkEventId", true),

                PhsDbColumn.CreateText("OriginalTags", string.Empty),

                PhsDbColumn.CreateText("ReplacementTags", string.Empty)
            });

            // ConcurrencyId and RetagMode are added after the table definition. RetagMode defaults
            // to 0, which DataReader turns into the enum member with value 0.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("RetagMode", 0));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Every retag row must reference an existing SheepEvent.EventId through fkEventId.
            builder.AddForeignKey("SheepTagReplacement_SheepEvent_FK",
                "SheepEvent", "EventId", "SheepTagReplacement", "fkEventId");
        }
    }
}
