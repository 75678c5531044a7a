/*
 * Models one ScotMoves application tied to a cattle movement event and stores it in the
 * WsCattleScotMoves table. SmApplication holds the application's own fields and passes its event,
 * movement and animal properties through to its Movement. It marks itself dirty only when one of
 * its own fields really changes. Its insert, update and delete go through a new
 * SmApplicationFactory, with Parameters filling the command from the fields, and DataReader fills
 * an instance back from a joined row. SmApplicationFactory builds the SELECT, COUNT and WHERE text
 * over the application, transport, event and animal tables, offers static loads and counts, and
 * sets up the table. Its CreateApplication picks an application type from the event type before
 * calling Update.
 */
using System;
using RalveLia.Data.Cattle;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves
{
    public class SmApplication : ISmApplication
    {
        /// <summary>The application types of a trade moving on (a purchase) and off (a sale).</summary>
        public const int TypeMoveOn = SmApplicationType.TradeRequest, TypeMoveOff = SmApplicationType.TradeGathering;

        #region Constructors

        /// <summary>
        /// The parameterless form builds an empty Transport, so Movement starts non-null.
        /// </summary>
        public SmApplication()
            : this(new Transport())
        {
        }

        public SmApplication(Transport transport)
        {
            Movement = transport;

            // Fields are set directly rather than through the setters, so construction does not
            // raise dirty.
            scotMovesId = -1;
            applicationStatus = 0;
            applicationType = 300;
            dateSent = Constants.BLANK_DATE;
            internalId = String.Empty;
            submissionMethod = 0;
            transactionRow = -1;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The movement whose event this application is for. Animal, EventId and the other
        /// ITransport members read and write through it, so they need it to be non-null.
        /// </summary>
        public Transport Movement { get; set; }

        public override Animal Animal
        {
            get { return Movement.Animal; }
            set { Movement.Animal = value; }
        }

        /// <summary>
        /// PrimaryKey and ScotMovesId share scotMovesId; only PrimaryKey can set it.
        /// </summary>
        public override int PrimaryKey
        {
            get { return scotMovesId; }
            set { scotMovesId = value; }
        }

        public override int ScotMovesId
        {
            get { return scotMovesId; }
        }

        public override int ApplicationStatus
        {
            get { return applicationStatus; }
            set
            {
                // Setting the value already held returns early, so dirty is raised only on a real
                // change; every setter below follows the same pattern.
                if (applicationStatus == value) return;

                applicationStatus = value;
                dirty = true;
            }
        }

        public override int ApplicationType
        {
            get { return applicationType; }
            set
            {
                if (applicationType == value) return;

                applicationType = value;
                dirty = true;
            }
        }

        public override DateTime DateSent
        {
            get { return dateSent; }
            set
            {
                if (dateSent == value) return;

                dateSent = value;
                dirty = true;
            }
        }

        public override string InternalId
        {
            get { return internalId; }
            set
            {
                if (internalId == value) return;

                internalId = value;
                dirty = true;
            }
        }

        public override int SubmissionMethod
        {
            get { return submissionMethod; }
            set
            {
                if (submissionMethod == value) return;

                submissionMethod = value;
                dirty = true;
            }
        }

        public override int TransactionRow
        {
            get { return transactionRow; }
            set
            {
                if (transactionRow == value) return;

                transactionRow = value;
                dirty = true;
            }
        }

        #region ITransport Members

        /// <summary>
        /// EventId has no setter here; it always comes from the Movement.
        /// </summary>
        public override int EventId
        {
            get { return Movement.EventId; }
        }

        public override DateTime EventDate
        {
            get { return Movement.EventDate; }
            set { Movement.EventDate = value; }
        }

        public override int EventType
        {
            get { return Movement.EventType; }
            set { Movement.EventType = value; }
        }

        public override string EventNotes
        {
            get { return Movement.EventNotes; }
            set { Movement.EventNotes = value; }
        }

        public override int MovedFrom
        {
            get { return Movement.MovedFrom; }
            set { Movement.MovedFrom = value; }
        }

        public override int MovedTo
        {
            get { return Movement.MovedTo; }
            set { Movement.MovedTo = value; }
        }

        public override DateTime MovementDate
        {
            get { return Movement.MovementDate; }
            set { Movement.MovementDate = value; }
        }

        public override int MovementDirection
        {
            get { return Movement.MovementDirection; }
            set { Movement.MovementDirection = value; }
        }

        #endregion

        #endregion

        #region Database Methods

        protected override void DbInsert()
        {
            // Each database operation makes a new factory instead of using the thread-static one,
            // and hands over Parameters so the factory can fill its command from this object's
            // fields.
            new SmApplicationFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new SmApplicationFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new SmApplicationFactory().DbDelete(this);
        }

        protected int scotMovesId;
        protected int applicationStatus;
        protected int applicationType;
        protected DateTime dateSent;
        protected string internalId;
        protected int submissionMethod;
        protected int transactionRow;

        /// <summary>
        /// Fills the object from a row of a joined query. When EventId is NULL, as a LEFT JOIN in
        /// SelectLeft gives for an application without a matching transport or event row, Movement
        /// is set to null. Otherwise the existing Movement reads its own columns from the same row,
        /// using this object's Concurrency.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            if (reader.IsDBNull("EventId"))
            {
                Movement = null;
            }
            else
            {
                Movement.DataReader(reader, this.Concurrency);
            }

            // Fields are set directly, bypassing the setters, so loading does not raise dirty; the
            // direct casts throw if any of these columns holds NULL.
            scotMovesId = (int)reader["ScotMovesId"];
            applicationStatus = (int)reader["ApplicationStatus"];
            applicationType = (int)reader["ApplicationType"];
            dateSent = (DateTime)reader["DateSent"];
            internalId = (string)reader["InternalId"];
            submissionMethod = (int)reader["SubmissionMethod"];
            transactionRow = (int)reader["TransactionRow"];

            AcceptChanges();
        }

        /// <summary>
        /// Adds one parameter per column in DbModifyColumns, in the same order, taking the event
        /// key from Movement.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", System.Data.DbType.Int32).Value = Movement.EventId;
            cmd.AddParameter("@ApplicationStatus", System.Data.DbType.Int32).Value = applicationStatus;
            cmd.AddParameter("@ApplicationType", System.Data.DbType.Int32).Value = applicationType;
            // DateSent is passed through Truncate with one second's worth of ticks as the unit.
            cmd.AddParameter("@DateSent", System.Data.DbType.DateTime).Value = dateSent.Truncate(TimeSpan.TicksPerSecond);
            cmd.AddParameter("@InternalId", System.Data.DbType.String).Value = internalId;
            cmd.AddParameter("@SubmissionMethod", System.Data.DbType.Int32).Value = submissionMethod;
            cmd.AddParameter("@TransactionRow", System.Data.DbType.Int32).Value = transactionRow;
        }

        #endregion

        #region ISmApplication Members

        public override void AppendNotes(string notes)
        {
            // Notes are appended on the Movement; the application keeps none of its own.
            Movement.AppendNotes(notes);
        }
        #endregion
    }

    public class SmApplicationFactory : DataFactory<SmApplication>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own cached factory. It is created lazily in the
        /// getter because an initializer on a thread-static field would run only for the first
        /// thread.
        /// </summary>
        [System.ThreadStatic]
        private static SmApplicationFactory _factory;
        private static SmApplicationFactory factory
        {
            get { return _factory ?? (_factory = new SmApplicationFactory()); }
        }

        #region Overrides

        public override PhsConnection DatabaseConnection
        {
            get { return Db.Farm.Connection.DbConnection; }
        }

        #endregion

        #region Static Methods

        public static BatchableList<SmApplication> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Active means a status number below Received, as set out in WhereActive.
        /// </summary>
        public static BatchableList<SmApplication> LoadActive()
        {
            return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereActive));
        }

        /// <summary>
        /// Uses SelectLeft so that applications whose transport or event row is missing are still
        /// returned. The end of the range is moved to the last second of its day: a to value at
        /// midnight becomes 23:59:59 on that same day. As a result, sends during the whole final
        /// day are included when to has no time part.
        /// </summary>
        public static BatchableList<SmApplication> LoadReceiptableBetween(DateTime from, DateTime to)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@From", System.Data.DbType.DateTime).Value = from;
            parameters.Add("@To", System.Data.DbType.DateTime).Value = to.AddDays(1).AddSeconds(-1);

            return factory.Load(parameters, CreateQuery(factory.SelectLeft, factory.WhereReceiptableBetween));
        }

        /// <summary>
        /// The application made for the event, or null when it has none.
        /// </summary>
        public static SmApplication LoadEventApplicationStatus(int eventId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@EventId", System.Data.DbType.Int32).Value = eventId;
            // Matches on fkEventId and returns the first row the factory reads.
            return factory.LoadFirst(parameters, CreateQuery(factory.SelectAll, "WHERE [" + factory.DbTableName + "].[fkEventId] = @EventId"));
        }

        public static int CountApplicationStatus(int applicationStatus)
        {
            DbParameterList parameters = new DbParameterList();
            // The count comes from SelectCount, which joins the event and animal tables, filtered
            // by WhereApplicationStatus.
            parameters.Add("@ApplicationStatus", DbType.Int32, applicationStatus);

            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, factory.WhereApplicationStatus), 0);
        }

        /// <summary>
        /// Counts passport applications still unsent for animals born more than 27 days ago. The
        /// deadline is today minus 27 days and the test is strictly earlier. With a date-only birth
        /// date, an animal born 28 days ago is counted and one born 27 days ago is not.
        /// </summary>
        public static int CountPassportDeadline()
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@ApplicationType", DbType.Int32, (int)SmApplicationType.Passport);
            parameters.Add("@Deadline", DbType.Date, DateTime.Today.AddDays(-27));
            parameters.Add("@Unsent", DbType.Int32, (int)SmApplicationStatus.Unsent);

            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, factory.WhereAppTypeDeadline27), 0);
        }

        /// <summary>
        /// Returns one tuple per application type and status pair, as (ApplicationType,
        /// ApplicationStatus, count), covering only Unsent and Sent applications. For example,
        /// three unsent and one sent passport applications give two tuples, with counts 3 and 1.
        /// The FROM joins the event and animal tables as SelectCount does, and the query runs
        /// inside Execute.DbExecute on the farm connection.
        /// </summary>
        public static List<Tuple<int, int, int>> SumApplicationTypeStatus()
        {
            AnimalFactory animal = new AnimalFactory();
            EventFactory ev = new EventFactory();

            var fromItems = new List<DataFactoryJoinArgs>
            {
                new DataFactoryJoinArgs(ev.DbTableName, "fkEventId", ev.DbKeyColumn), 
                new DataFactoryJoinArgs(animal.DbTableName, "fkAnimalId", animal.DbKeyColumn), 
            };

            return
                ValraLin.Data.Db.Execute.DbExecute(() =>
                {
                    var l = new List<Tuple<int, int, int>>();

                    using (var command = Db.Farm.Connection.DbConnection.CreateCommand())
                    {
                        // The two status numbers are written into the SQL text rather than passed
                        // as parameters; they come from the enum, not from a caller.
                        command.CommandText =
                            string.Format("SELECT [ApplicationType], [ApplicationStatus], COUNT(1) AS Qty FROM {0} WHERE [ApplicationStatus] IN ({1},{2}) GROUP BY [ApplicationType], [ApplicationStatus]",
                                FromStatement(factory.DbTableName, fromItems), (int)SmApplicationStatus.Unsent, (int)SmApplicationStatus.Sent);
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read()) l.Add(Tuple.Create((int)reader["ApplicationType"], (int)reader["ApplicationStatus"], (int)reader["Qty"]));
                        }
                    }

                    return l;
                }, Db.Farm.Connection.DbConnection);
        }

        /// <summary>
        /// Builds an application for the transport and sets its type from the event type. Birth
        /// gives Passport, Purchase gives Import, and any event type not listed gives Movement.
        /// Update is called on the new object before it is returned.
        /// </summary>
        public static SmApplication CreateApplication(Transport transport)
        {
            var scotMoves = new SmApplication();
            scotMoves.Movement = transport;

            switch (transport.EventType)
            {
                case Cattle.Enums.EventType.Birth:
                    scotMoves.ApplicationType = (int)SmApplicationType.Passport;
                    break;
                case Cattle.Enums.EventType.Purchase:
                    scotMoves.ApplicationType = (int)SmApplicationType.Import;
                    break;
                case Cattle.Enums.EventType.MovementOn:
                case Cattle.Enums.EventType.MovementOff:
                case Cattle.Enums.EventType.MovementOffOwned:
                    // For the three movement event types the type depends on the movement's flags.
                    // Showground gives Movement; otherwise WithinBusiness gives NotificationOnly;
                    // otherwise the type is Movement.
                    var movement = transport as Movement;
                    if (movement != null) //This saves a DB load of what may not be in the database yet (async save)
                    {
                        scotMoves.ApplicationType = movement.Showground ? (int)SmApplicationType.Movement : movement.WithinBusiness ? (int)SmApplicationType.NotificationOnly : (int)SmApplicationType.Movement;
                    }
                    else
                    {
                        // When transport is not a Movement instance, the same flags are read from
                        // a copy loaded by EventId.
                        var movementLoad = MovementFactory.Load(transport.EventId);
                        scotMoves.ApplicationType = movementLoad.Showground ? (int)SmApplicationType.Movement : movementLoad.WithinBusiness ? (int)SmApplicationType.NotificationOnly : (int)SmApplicationType.Movement;
                    }
                    break;
                default:
                    scotMoves.ApplicationType = (int)SmApplicationType.Movement;
                    break;
            }

            scotMoves.Update();

            return scotMoves;
        }

        #endregion

        #region Overrides

        public override string[] DbSelectColumns
        {
            // Key column first, then the modify columns; Union also drops any duplicate name.
            get { return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                return new[]
                {
                    "fkEventId",
                    "ApplicationStatus",
                    "ApplicationType",
                    "DateSent",
                    "InternalId",
                    "SubmissionMethod",
                    "TransactionRow"
                };
            }
        }

        public override string[] DbTableHierarchy
        {
            // Order: this table, then the transport, event and animal tables.
            get { return new[] { DbTableName, new TransportFactory().DbTableName, new EventFactory().DbTableName, new AnimalFactory().DbTableName }; }
        }

        public override string DbTableName
        {
            get { return "WsCattleScotMoves"; }
        }

        public override string DbKeyColumn
        {
            get { return "ScotMovesId"; }
        }

        /// <summary>
        /// Selects the columns of this table, transport, event, animal and animal extra, joined
        /// through FromStatement. Transport is joined on fkEventId, event on the transport key,
        /// animal on fkAnimalId, and the extra table on AnimalId.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                AnimalFactory animal = new AnimalFactory();
                AnimalExtraFactory ex = new AnimalExtraFactory();
                EventFactory ev = new EventFactory();
                TransportFactory trans = new TransportFactory();

                List<DataFactorySelectArgs> selectItems = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns), 
                    new DataFactorySelectArgs(trans.DbTableName, trans.DbSelectColumns),
                    new DataFactorySelectArgs(ev.DbTableName, ev.DbSelectColumns),
                    new DataFactorySelectArgs(animal.DbTableName, animal.DbSelectColumns),
                    new DataFactorySelectArgs(ex.DbTableName, ex.DbSelectColumns)
                };

                List<DataFactoryJoinArgs> fromItems = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(trans.DbTableName, "fkEventId", trans.DbKeyColumn), 
                    new DataFactoryJoinArgs(ev.DbTableName, trans.DbKeyColumn, ev.DbKeyColumn), 
                    new DataFactoryJoinArgs(animal.DbTableName, "fkAnimalId", animal.DbKeyColumn), 
                    new DataFactoryJoinArgs(ex.DbTableName, "AnimalId", ex.DbKeyColumn), 
                };

                string sql = string.Format("SELECT {0} FROM {1}", SelectStatement(selectItems), FromStatement(DbTableName, fromItems));

                return sql;
            }
        }

        /// <summary>
        /// Covers the same five tables as SelectAll, but with LEFT JOINs written out by hand. An
        /// application row is therefore kept even when its transport, event, animal or extra row is
        /// missing. The missing columns come back NULL, which DataReader tests through EventId.
        /// </summary>
        public string SelectLeft
        {
            get
            {
                AnimalFactory animal = new AnimalFactory();
                AnimalExtraFactory ex = new AnimalExtraFactory();
                EventFactory ev = new EventFactory();
                TransportFactory trans = new TransportFactory();

                string sql =
                    "SELECT " +
                    JoinFullSelectString() + ", " +
                    trans.JoinFullSelectString() + ", " +
                    ev.JoinFullSelectString() + ", " +
                    animal.JoinFullSelectString() + ", " +
                    ex.JoinFullSelectString() +
                    " FROM ((([" +
                    DbTableName + "] LEFT JOIN [" +
                    trans.DbTableName + "] ON [" +
                    DbTableName + "].[fkEventId] = [" +
                    trans.DbTableName + "].[fkEventId]) LEFT JOIN [" +
                    ev.DbTableName + "] ON [" +
                    trans.DbTableName + "].[fkEventId] = [" +
                    ev.DbTableName + "].[EventId]) LEFT JOIN [" +
                    animal.DbTableName + "] ON [" +
                    ev.DbTableName + "].[fkAnimalId] = [" +
                    animal.DbTableName + "].[AnimalId]) LEFT JOIN [" +
                    ex.DbTableName + "] ON [" +
                    ex.DbTableName + "].[fkAnimalId_Extra] = [" +
                    animal.DbTableName + "].[AnimalId]";

                return sql;
            }
        }

        /// <summary>
        /// Counts rows of this table joined to the event table on fkEventId and to the animal table
        /// on fkAnimalId, with no transport join. The animal join lets WhereAppTypeDeadline27 test
        /// the birth date.
        /// </summary>
        public override string SelectCount
        {
            get
            {
                AnimalFactory animal = new AnimalFactory();
                EventFactory ev = new EventFactory();

                var fromItems = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(ev.DbTableName, "fkEventId", ev.DbKeyColumn), 
                    new DataFactoryJoinArgs(animal.DbTableName, "fkAnimalId", animal.DbKeyColumn), 
                };

                string sql = string.Format("SELECT COUNT(1) AS Qty FROM {0}", FromStatement(DbTableName, fromItems));

                return sql;
            }
        }

        /// <summary>
        /// Relies on status values being ordered: any status numerically below Received counts as
        /// active.
        /// </summary>
        public string WhereActive
        {
            get
            {
                string sql =
                    string.Concat(
                        "WHERE [" + DbTableName + "].[ApplicationStatus] < " + (int)(SmApplicationStatus.Received));

                return sql;
            }
        }

        /// <summary>
        /// Both ends of the DateSent range are inclusive, and any status from Sent upward
        /// qualifies.
        /// </summary>
        public string WhereReceiptableBetween
        {
            get
            {
                string sql =
                    string.Concat(
                        "WHERE [" + DbTableName + "].[DateSent] >= @From AND [" + DbTableName + "].[DateSent] <= @To ",
                        "AND [" + DbTableName + "].[ApplicationStatus] >= " + (int)(SmApplicationStatus.Sent));

                return sql;
            }
        }

        public string WhereApplicationStatus
        {
            get
            {
                string sql =
                    string.Concat(
                        "WHERE [" + DbTableName + "].[ApplicationStatus] = @ApplicationStatus");

                return sql;
            }
        }

        /// <summary>
        /// Names the animal table literally as CattleAnimal, so the FROM must join a table of that
        /// name; CountPassportDeadline pairs this clause with SelectCount for that reason.
        /// </summary>
        public string WhereAppTypeDeadline27
        {
            get
            {
                string sql =
                    string.Concat(
                        "WHERE [" + DbTableName + "].[ApplicationType] = @ApplicationType ",
                        "AND [CattleAnimal].[DateOfBirth] < @Deadline ",
                        "AND [" + DbTableName + "].[ApplicationStatus] = @Unsent");

                return sql;
            }
        }

        #endregion

        #region Startup Methods

        /// <summary>
        /// Creates the table with its key, event key and application fields, each with a default.
        /// ApplicationType, defaulting to NotificationOnly, and ConcurrencyId are added as separate
        /// columns after the table.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
                                       {
                                           PhsDbColumn.CreateAutoIncrement("ScotMovesId", true),
                                           PhsDbColumn.CreateInt32("fkEventId", -1),
                                           PhsDbColumn.CreateInt32("ApplicationStatus", 0),
                                           PhsDbColumn.CreateDateTime("DateSent"),
                                           PhsDbColumn.CreateString("InternalId", 50, ""),
                                           PhsDbColumn.CreateInt32("SubmissionMethod", 0),
                                           PhsDbColumn.CreateInt32("TransactionRow", -1)
                                       });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ApplicationType", (int)SmApplicationType.NotificationOnly));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        /// <summary>
        /// Drops the foreign key named for the transport table and adds an index on fkEventId,
        /// which lookups by event such as LoadEventApplicationStatus can use.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.DropForeignKey("WsCattleScotMoves_CattleTransport_FK", "WsCattleScotMoves");
            builder.AddIndex("WsCattleScotMoves_fkEventId_Index", "WsCattleScotMoves", "fkEventId");
        }

        #endregion

    }
}
