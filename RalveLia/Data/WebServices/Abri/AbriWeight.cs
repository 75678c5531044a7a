/*
 * Records a weighing submitted to a breed society. An Event object (the weighing itself, reached
 * through IEvent) is paired with the submission fields here, and Animal is routed through that
 * Event. DataReader fills the Event from the same joined row before reading this record's own
 * columns. Saving binds fkEventId from the Event, so the Event's id must be set first.
 * AbriWeightFactory builds a select that joins this table to the event, animal and animal-extra
 * tables. It adds filters by society and status or by animal, a matching count, and the table and
 * foreign-key setup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.WebServices.Abri
{
    public class AbriWeight : AnimalBase, IEvent
    {
        protected int abriWeightId;
        protected int messageId;
        protected int society;
        protected int applicationStatus;
        protected DateTime submissionDate;
        protected bool ignoreWarnings;

        #region Common Data Item Functions
        public AbriWeight()
            : base()
        {
            // The Event must exist before anything touches Animal, because the overridden Animal
            // property reads and writes Event.Animal.
            Event = new Event();
            abriWeightId = -1;
            messageId = -1;
            society = 0;
            applicationStatus = 0;
            submissionDate = Constants.BLANK_DATE;
            ignoreWarnings = false;
        }

        /// <summary>
        /// This setter writes abriWeightId directly and never sets dirty.
        /// </summary>
        public override int PrimaryKey
        {
            get { return abriWeightId; }
            set { abriWeightId = value; }
        }

        protected override void DbInsert()
        {
            (new AbriWeightFactory()).DbInsert(this, Parameters);
        }

        protected override void DbUpdate()
        {
            (new AbriWeightFactory()).DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            (new AbriWeightFactory()).DbDelete(this);
        }

        /// <summary>
        /// Reads the event (and its animal) from the joined row first, passing the shared
        /// Concurrency value, then reads this record's columns. Each cast throws
        /// InvalidCastException on a NULL column, and AcceptChanges runs only after all fields are
        /// set.
        /// </summary>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            Event.DataReader(reader, Concurrency);
            abriWeightId = (int)reader["AbriWeightId"];
            messageId = (int)reader["MessageId"];
            society = (int)reader["Society"];
            applicationStatus = (int)reader["ApplicationStatus"];
            submissionDate = (DateTime)reader["SubmissionDate"];
            ignoreWarnings = (bool)reader["IgnoreWarnings"];

            AcceptChanges();
        }

        public int AbriWeightId { get { return abriWeightId; } }

        /// <summary>
        /// Parameter names match DbModifyColumns. The event link comes from Event.EventId, and the
        /// key abriWeightId is not bound.
        /// </summary>
        private void Parameters(System.Data.Common.DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", System.Data.DbType.Int32).Value = Event.EventId;
            cmd.AddParameter("@MessageId", System.Data.DbType.Int32).Value = messageId;
            cmd.AddParameter("@Society", System.Data.DbType.Int32).Value = society;
            cmd.AddParameter("@ApplicationStatus", System.Data.DbType.Int32).Value = applicationStatus;
            cmd.AddParameter("@SubmissionDate", System.Data.DbType.DateTime).Value = submissionDate;
            cmd.AddParameter("@IgnoreWarnings", System.Data.DbType.Boolean).Value = ignoreWarnings;
        }

        #endregion
        #region Properties
        /// <summary>
        /// Each setter returns early on an unchanged value, so only a real change sets dirty.
        /// </summary>
        public int MessageId
        {
            get { return messageId; }
            set
            {
                if (messageId == value)
                {
                    return;
                }
                messageId = value;
                dirty = true;
            }
        }
        public int Society
        {
            get { return society; }
            set
            {
                if (society == value)
                {
                    return;
                }
                society = value;
                dirty = true;
            }
        }


        public int ApplicationStatus
        {
            get { return applicationStatus; }
            set
            {
                if (applicationStatus == value)
                {
                    return;
                }
                applicationStatus = value;
                dirty = true;
            }
        }

        public DateTime SubmissionDate
        {
            get { return submissionDate; }
            set
            {
                if (submissionDate == value)
                {
                    return;
                }
                submissionDate = value;
                dirty = true;
            }
        }

        public bool IgnoreWarnings
        {
            get { return ignoreWarnings; }
            set
            {
                if (ignoreWarnings == value)
                {
                    return;
                }
                ignoreWarnings = value;
                dirty = true;
            }
        }

        #endregion
        #region IEvent

        /// <summary>
        /// The properties in this region pass straight through to Event. Setting them changes the
        /// Event and does not set this record's dirty flag.
        /// </summary>
        public Event Event { get; set; }
        /// <summary>
        /// Overrides the base Animal so the animal always comes from the wrapped Event. Replacing
        /// Event therefore also changes Animal.
        /// </summary>
        public override Animal Animal { get { return Event.Animal; } set { Event.Animal = value; } }
        public int EventId { get { return Event.EventId; } }
        public int EventGroup { get { return Event.EventGroup; } set { Event.EventGroup = value; } }
        public DateTime EventDate { get { return Event.EventDate; } set { Event.EventDate = value; } }
        public int EventType { get { return Event.EventType; } set { Event.EventType = value; } }
        public decimal Weight { get { return Event.Weight; } set { Event.Weight = value; } }
        public String EventNotes { get { return Event.EventNotes; } set { Event.EventNotes = value; } }
        public int CattleStatusAtEvent { get { return Event.CattleStatusAtEvent; } set { Event.CattleStatusAtEvent = value; } }
        public decimal Temperature { get { return Event.Temperature; } set { Event.Temperature = value; } }
        public int MovedFrom { get { return Event.MovedFrom; } set { Event.MovedFrom = value; } }
        public int MovedTo { get { return Event.MovedTo; } set { Event.MovedTo = value; } }
        /// <summary>
        /// The age and estimate values below are read-only and computed by Event.
        /// </summary>
        public int AgeAtEventInDays { get { return Event.AgeAtEventInDays; } }
        public int AgeAtEventInMonths { get { return Event.AgeAtEventInMonths; } }
        public String AgeAtEventInMonthDays { get { return Event.AgeAtEventInMonthDays; } }
        public String AgeAtEventYearMonthDays { get { return Event.AgeAtEventYearMonthDays; } }
        public decimal EstimatedCarcass { get { return Event.EstimatedCarcass; } }
        public decimal EstimatedValue { get { return Event.EstimatedValue; } }
        #endregion
    }

    public class AbriWeightFactory : DataFactory<AbriWeight>
    {
        /// <summary>
        /// Each thread gets its own lazily created factory through ThreadStatic.
        /// </summary>
        [ThreadStatic]
        private static AbriWeightFactory _factory;
        private static AbriWeightFactory factory { get { return _factory ?? (_factory = new AbriWeightFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Db.Farm.Connection.DbConnection; } }

        /// <summary>
        /// Loads by the AbriWeightId key.
        /// </summary>
        public static AbriWeight Load(int indentifier)
        {
            return factory.LoadItem(indentifier);
        }

        public static BatchableList<AbriWeight> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Returns every row for one society whose ApplicationStatus equals the given value.
        /// </summary>
        public static BatchableList<AbriWeight> LoadApplicationStatus(int society, int applicationStatus)
        {
            DbParameterList selectArgs = new DbParameterList();
            selectArgs.Add("@Society", System.Data.DbType.Int32, society);
            selectArgs.Add("@ApplicationStatus", System.Data.DbType.Int32, applicationStatus);

            return factory.Load(selectArgs, CreateQuery(new string[] { factory.SelectAll, factory.WhereApplicationStatus}));
        }

        /// <summary>
        /// Filters on the event table's fkAnimalId, so this depends on SelectAll joining that
        /// table.
        /// </summary>
        public static BatchableList<AbriWeight> LoadAnimal(int animalId)
        {
            DbParameterList selectArgs = new DbParameterList();
            selectArgs.Add("@fkAnimalId", System.Data.DbType.Int32, animalId);

            return factory.Load(selectArgs, CreateQuery(new string[] { factory.SelectAll, factory.WhereAnimal }));
        }

        /// <summary>
        /// Uses the same filter as LoadApplicationStatus but selects a count. The value 0 is passed
        /// to LoadScalar as its default.
        /// </summary>
        public static int CountApplicationStatus(int society, int applicationStatus)
        {
            DbParameterList selectArgs = new DbParameterList();
            selectArgs.Add("@Society", System.Data.DbType.Int32, society);
            selectArgs.Add("@ApplicationStatus", System.Data.DbType.Int32, applicationStatus);

            return factory.LoadScalar(selectArgs, CreateQuery(new string[] { factory.SelectCount, factory.WhereApplicationStatus }), 0);
        }

        #region DataFactory and DB Setup

        /// <summary>
        /// The key column is placed first, followed by the modifiable columns, with duplicates
        /// removed by Union.
        /// </summary>
        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get { return new string[] { "fkEventId", "MessageId", "Society", "ApplicationStatus", "SubmissionDate", "IgnoreWarnings" }; } }
        /// <summary>
        /// Ordered from this table to the event table to the animal table.
        /// </summary>
        public override string[] DbTableHierarchy { get { return new string[] { DbTableName, (new EventFactory()).DbTableName, (new AnimalFactory()).DbTableName }; } }
        public override String DbTableName { get { return "WsCattleAbriWeight"; } }

        public override string DbKeyColumn { get { return "AbriWeightId"; } }

        /// <summary>
        /// Builds the full select used by every loader above, so each row carries this record, its
        /// event, the animal and the animal-extra columns.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                AnimalFactory anFac = new AnimalFactory();
                AnimalExtraFactory aeFac = new AnimalExtraFactory();
                EventFactory eventFactory = new EventFactory();


                // These four column groups must match what DataReader expects: this record's
                // columns plus whatever Event.DataReader reads.
                List<DataFactorySelectArgs> selectColumns = new List<DataFactorySelectArgs> {
                                                                                            new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                                                                                            new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns),
                                                                                            new DataFactorySelectArgs(anFac.DbTableName, anFac.DbSelectColumns),
                                                                                            new DataFactorySelectArgs(aeFac.DbTableName, aeFac.DbSelectColumns)
                                                                                             };


                // Joins on fkEventId to the event key, then on fkAnimalId to the animal key, then
                // on AnimalId to the animal-extra key. The event join comes before the animal join
                // because fkAnimalId is an event-table column, as WhereAnimal shows.
                List<DataFactoryJoinArgs> tables = new List<DataFactoryJoinArgs> {
                                                                                 new DataFactoryJoinArgs(eventFactory.DbTableName, "fkEventId", eventFactory.DbKeyColumn),
                                                                                 new DataFactoryJoinArgs(anFac.DbTableName, "fkAnimalId", anFac.DbKeyColumn),
                                                                                 new DataFactoryJoinArgs(aeFac.DbTableName, "AnimalId", aeFac.DbKeyColumn)
                                                                                };


                return "SELECT " + SelectStatement(selectColumns) + " FROM " + FromStatement(DbTableName, tables);
            }
        }

        /// <summary>
        /// Both columns are qualified with this table's bracketed name.
        /// </summary>
        public String WhereApplicationStatus { get { return "WHERE [" + DbTableName + "].[Society] = @Society AND [" + DbTableName + "].[ApplicationStatus] = @ApplicationStatus"; } }

        /// <summary>
        /// The literal CattleEvent must stay the same as the event table joined in SelectAll and
        /// the table named in DbRelationshipSetup.
        /// </summary>
        public String WhereAnimal { get { return "WHERE [CattleEvent].[fkAnimalId] = @fkAnimalId"; } }

        /// <summary>
        /// The defaults of -1 for fkEventId and MessageId and 0 for Society and ApplicationStatus
        /// match the constructor. ConcurrencyId is added as a separate 32-character string column.
        /// </summary>
        public static new void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn> {     PhsDbColumn.CreateAutoIncrement("AbriWeightId"),
                                                                                    PhsDbColumn.CreateInt32("fkEventId", -1),
                                                                                    PhsDbColumn.CreateInt32("MessageId", -1),
                                                                                    PhsDbColumn.CreateInt32("Society", 0),
                                                                                    PhsDbColumn.CreateInt32("ApplicationStatus", 0),
                                                                                    PhsDbColumn.CreateDateTime("SubmissionDate"),
                                                                                    PhsDbColumn.CreateBoolean("IgnoreWarnings")
                                                                                    });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));

        }

        /// <summary>
        /// Adds a named foreign key linking this table's fkEventId to CattleEvent.EventId.
        /// </summary>
        public static new void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddForeignKey("WsCattleAbriWeight_CattleEvent_FK",
                                                                  "CattleEvent",
                                                                  "EventId",
                                                                  "WsCattleAbriWeight",
                                                                  "fkEventId");

        }

        #endregion
    }
}
