/*
 * Stores and queries tagging events. Tagging derives directly from Event, not Transport, and adds
 * a birth year and genotype. Saving runs the inherited insert or update and then writes the
 * SheepTagging row keyed by eventId. TaggingFactory joins SheepTagging straight to the event table
 * and then to the flock table. Besides the per-thread load methods, it answers whether a visual
 * tag is linked to any tagging event by counting matching rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    #region Tagging Object
    public class Tagging : Event
    {
        /// <summary>
        /// These fields are protected, so a subtype that assigns them directly skips the dirty flag
        /// that the properties set.
        /// </summary>
        protected int birthYear;
        protected string genotype;

        public Tagging()
        {
            eventType = Enums.EventType.Tagging;
            birthYear = 0;
            genotype = string.Empty;
        }

        public int BirthYear
        {
            get => birthYear;
            set
            {
                if (birthYear == value) return;
                birthYear = value;
                dirty = true;
            }
        }

        public string Genotype
        {
            get => genotype;
            set
            {
                if (genotype == value) return;
                genotype = value;
                dirty = true;
            }
        }

        protected override void DbInsert()
        {
            var factory = new TaggingFactory();
            base.DbInsert();
            // The inherited event insert runs first. The foreign key to SheepEvent.EventId needs
            // that row before this one is written.
            factory.DbInsert(this, Parameters, false);

        }

        protected override void DbUpdate()
        {
            var factory = new TaggingFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);

        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            // Both casts need non-null values of the exact type. BirthYear must come back as a
            // 32-bit int, which matches its Int32 schema column.
            birthYear = (int)reader["BirthYear"];
            genotype = (string)reader["Genotype"];
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@BirthYear", DbType.String).Value = birthYear;
            cmd.AddParameter("@Genotype", DbType.String).Value = genotype;

        }

    }
    #endregion

    #region TaggingFactory

    public class TaggingFactory : DataFactory<Tagging>
    {
        #region Singleton

        [System.ThreadStatic] private static TaggingFactory _factory;
        private static TaggingFactory factory => _factory ?? (_factory = new TaggingFactory());
        #endregion
        #region DataFactory Overrides
        public override PhsConnection DatabaseConnection
        {
            get { return Farm.Connection.DbConnection; }
        }

        #endregion

        #region LoadItem Methods

        public static Tagging Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        #endregion

        #region LoadCollection Methods

        public static BatchableList<Tagging> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<Tagging> LoadGroup(string groupId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@GroupId", DbType.String, groupId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereGroup));
        }
        /// <summary>
        /// Counts tagging rows whose event GroupId appears among the fkGroupId values of
        /// SheepIndividualTag rows with this VisualTag. For example, if one tag row has fkGroupId G
        /// and two tagging events carry GroupId G, the count is 2 and the result is true. If no tag
        /// matches, the count is 0 and the result is false.
        /// </summary>
        public static bool ExistsTag(string tag)
        {
            var parameters = new DbParameterList();
            parameters.Add("@VisualTag", DbType.String, tag);
            return factory.LoadScalar<int>(parameters, CreateQuery(factory.SelectCount, factory.WhereEartag)) > 0;
        }
        #endregion

        #region SQL

        // ReSharper disable once EmptyConstructor
        public TaggingFactory()
        {
        }

        public override string[] DbSelectColumns => DbModifyColumns;

        public override string[] DbModifyColumns => new string[] { "fkEventId", "BirthYear", "Genotype" };

        /// <summary>
        /// There are only two levels here, SheepTagging and then the event table, because Tagging
        /// skips the transport layer.
        /// </summary>
        public override string[] DbTableHierarchy => new[]
        {
            DbTableName,
            new EventFactory().DbTableName
        };

        public override string DbTableName => "SheepTagging";

        public override string DbKeyColumn => "fkEventId";

        /// <summary>
        /// Rebuilt on each access: SheepTagging.fkEventId joins the event key directly, and FlockId
        /// joins the flock key to add FlockName.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                var flockFactory = new FlockFactory();
                var eventsFactory = new EventFactory();

                var selectList = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(eventsFactory.DbTableName, eventsFactory.DbSelectColumns),
                    new DataFactorySelectArgs(flockFactory.DbTableName, new[] { "FlockName" })
                };

                var joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(eventsFactory.DbTableName, DbKeyColumn, eventsFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn)
                };

                return "SELECT " + SelectStatement(selectList) + " FROM " + FromStatement(DbTableName, joins);
            }
        }

        /// <summary>
        /// Uses the same joins as SelectAll so that a WHERE clause naming SheepEvent still works,
        /// but it returns COUNT(1) instead of columns.
        /// </summary>
        public override string SelectCount
        {
            get
            {
                var flockFactory = new FlockFactory();
                var eventsFactory = new EventFactory();

                var joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(eventsFactory.DbTableName, DbKeyColumn, eventsFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn)
                };

                return "SELECT COUNT(1) FROM " + FromStatement(DbTableName, joins);
            }
        }

        public string WhereGroup => "WHERE [SheepEvent].[GroupId] = @GroupId";

        /// <summary>
        /// The subquery gathers the group ids that carry the given visual tag, and the outer filter
        /// keeps the events in those groups.
        /// </summary>
        public string WhereEartag => "WHERE [SheepEvent].[GroupId] IN (SELECT [SheepIndividualTag].[fkGroupId] FROM [SheepIndividualTag] WHERE [SheepIndividualTag].[VisualTag] = @VisualTag)";

        #endregion

        #region Database Structure

        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Uses the literal SheepTagging, which is also the value DbTableName returns in the
            // next step. Genotype is limited to 50 characters, and BirthYear is an Int32.
            builder.AddTable("SheepTagging", new List<PhsDbColumn>
            {
                PhsDbColumn.CreateInt32("fkEventId", true),
                PhsDbColumn.CreateInt32("BirthYear"),
                PhsDbColumn.CreateString("Genotype",50,"")
            });
            // ConcurrencyId is added after the table as a 32-character column that defaults to
            // empty.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", length:32, defaultValue:""));
        }

        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Unlike the transport subtypes, this key points straight at SheepEvent.EventId.
            builder.AddForeignKey("SheepTagging_SheepEvent_FK", "SheepEvent", "EventId", "SheepTagging", "fkEventId");

        }


        #endregion

    }
    #endregion



}
