using RalveLia.Data.Cattle;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace RalveLia.Data.WebServices.Cts
{
#if CTS_VERSION_ENTITY // A second copy of CtsApplication; the one in CtsApplication.cs is built.
    /// <summary>
    /// One record per tracing application (passport, movement or death) raised from a single
    /// transport event, with its submission and receipt details.
    /// </summary>
    public class CtsApplication : VersionEntity
    {
        public Transport Event { get; set; } = new Transport();

        public string ReceiptNumber { get; set; }
        public int Status { get; set; }
        public string TransactionId { get; set; }
        public int TransactionRow { get; set; }
        /// <summary>
        /// Stored in the IWarn column, which defaults to false.
        /// </summary>
        public bool IWarn { get; set; }
        public DateTime SubmissionDate { get; set; }
        public int ApplicationType { get; set; }
        public int ApplicationMethod { get; set; }

        /// <summary>
        /// Matched against CtsReceiptType; only Database-type rows are returned by
        /// LoadReceiptableBetween.
        /// </summary>
        public int ReceiptType { get; set; }
    }
#endif

    /// <summary>
    /// Loads, counts and creates CtsApplication rows in the WsCattleCts table, joined through
    /// transport, event and animal tables.
    /// </summary>
    public class CtsApplicationFactory : DataFactory<CtsApplication>
    {
        /// <summary>
        /// Each thread gets its own lazily created factory instance, so callers on different
        /// threads never share one.
        /// </summary>
        [ThreadStatic]
        static CtsApplicationFactory _factory;
        static CtsApplicationFactory factory
        {
            get
            {
                return _factory ?? (_factory = new CtsApplicationFactory());
            }
        }

        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public static CtsApplication Load(int indentifier)
        {
            return factory.LoadItem(indentifier);
        }

        /// <summary>
        /// Returns the first match for a transaction and row pair; the pair is expected to pick out
        /// a single application.
        /// </summary>
        public static CtsApplication Load(string transactionId, int row)
        {
            DbParameterList arguments = new DbParameterList();
            arguments.Add("@TransactionId", DbType.String, transactionId);
            arguments.Add("@TransactionRow", DbType.Int32, row);
            return factory.LoadFirst(arguments, CreateQuery(factory.SelectAll, factory.WhereTransactionRow));
        }

        public static BatchableList<CtsApplication> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Active means a status below 500, so Unsent, Pending and Sent rows are included and
        /// Complete, Rejected and Cancelled are not.
        /// </summary>
        public static BatchableList<CtsApplication> LoadActive()
        {
            return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereActive));
        }

        public static BatchableList<CtsApplication> LoadTransaction(string transactionId)
        {
            DbParameterList arguments = new DbParameterList();
            arguments.Add("@TransactionId", DbType.String, transactionId);
            return factory.Load(arguments, CreateQuery(factory.SelectAll, factory.WhereTransaction));
        }

        public static BatchableList<CtsApplication> LoadReceiptNumber(string receiptNumber)
        {
            DbParameterList arguments = new DbParameterList();
            arguments.Add("@ReceiptNumber", DbType.String, receiptNumber);
            return factory.Load(arguments, CreateQuery(factory.SelectAll, factory.WhereReceiptNumber));
        }

        /// <summary>
        /// Both ends are whole days: "to" is moved to one second before the next midnight so that
        /// day is included. For example, a "to" of 3 March 00:00 becomes 3 March 23:59:59.
        /// </summary>
        public static BatchableList<CtsApplication> LoadReceiptableBetween(DateTime from, DateTime to)
        {
            DbParameterList arguments = new DbParameterList();
            arguments.Add("@From", DbType.DateTime).Value = from;
            arguments.Add("@To", DbType.DateTime).Value = to.AddDays(1).AddSeconds(-1);
            // Uses the left-join select so applications are still returned when the linked
            // transport, event or animal row is absent.
            return factory.Load(arguments, CreateQuery(factory.SelectLeft, factory.WhereReceiptableBetween));
        }

        public static int CountStatus(int status)
        {
            DbParameterList arguments = new DbParameterList();
            arguments.Add("@Status", DbType.Int32, status);
            return factory.LoadScalar<int>(arguments, CreateQuery(factory.SelectCount, factory.WhereStatus));
        }

        /// <summary>
        /// Counts unsent passport applications for animals born more than 27 days ago. For example,
        /// on 28 March the deadline is 1 March, so only births before 1 March are counted.
        /// </summary>
        public static int CountPassportDeadline()
        {
            DbParameterList arguments = new DbParameterList();
            arguments.Add("@ApplicationType", DbType.Int32, Enums.CtsApplicationType.Passport);
            arguments.Add("@Deadline", DbType.Date, DateTime.Today.AddDays(-27));
            arguments.Add("@Unsent", DbType.Int32, Enums.CtsApplicationStatus.Unsent);
            return factory.LoadScalar<int>(arguments, CreateQuery(factory.SelectCompoundCount, factory.WhereAppTypeDeadline27));
        }

        /// <summary>
        /// Counts passport applications sent more than 28 days ago whose status is still Sent,
        /// meaning no receipt has moved them on.
        /// </summary>
        public static int CountPassportLateNonReceipt()
        {
            DbParameterList arguments = new DbParameterList();
            arguments.Add("@ApplicationType", DbType.Int32, Enums.CtsApplicationType.Passport);
            arguments.Add("@Deadline", DbType.Date, DateTime.Today.AddDays(-28));
            arguments.Add("@Sent", DbType.Int32, Enums.CtsApplicationStatus.Sent);
            return factory.LoadScalar<int>(arguments, CreateQuery(factory.SelectCompoundCount, factory.WhereLateNonReceipt));
        }

        /// <summary>
        /// Saves the application straight away through Update, so every call inserts a row.
        /// </summary>
        public static CtsApplication CreateApplication(Transport transport)
        {
            CtsApplication cts = new CtsApplication();
            cts.Event = transport;
            // Event type 100 maps to Death and 130 to Passport; any other value is treated as a
            // Movement.
            switch (transport.EventType)
            {
                case 100:
                    cts.ApplicationType = Enums.CtsApplicationType.Death;
                    break;
                case 130:
                    cts.ApplicationType = Enums.CtsApplicationType.Passport;
                    break;
                default:
                    cts.ApplicationType = Enums.CtsApplicationType.Movement;
                    break;
            }
            cts.Update();
            return cts;
        }

        #region Table Properties

        /// <summary>
        /// The key column comes first, followed by the writable columns; Union also removes any
        /// duplicates.
        /// </summary>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        /// <summary>
        /// Column order follows the CtsApplication properties, with fkEventId holding the linked
        /// event's key.
        /// </summary>
        public override string[] DbModifyColumns
        => new[] {
                "ReceiptNumber",
                "Status",
                "TransactionId",
                "TransactionRow",
                "IWarn",
                "SubmissionDate",
                "ApplicationType",
                "ApplicationMethod",
                "ReceiptType",
                "fkEventId",
        };

        /// <summary>
        /// Lists the table chain from this table down to the animal table, matching the joins in
        /// SelectAll.
        /// </summary>
        public override string[] DbTableHierarchy
        {
            get
            {
                return new[] {
                    DbTableName,
                    new TransportFactory().DbTableName,
                    new EventFactory().DbTableName,
                    new AnimalFactory().DbTableName,
                    };
            }
        }
        public override string DbTableName => "WsCattleCts";

        public override string DbKeyColumn => "CtsId";
        #endregion

        #region SELECT string

        /// <summary>
        /// Inner-join select across transport, event, animal and extra animal data, so rows lacking
        /// any of these links are left out.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                AnimalFactory animalFactory = new AnimalFactory();
                AnimalExtraFactory extraFactory = new AnimalExtraFactory();
                EventFactory eventFactory = new EventFactory();
                TransportFactory transportFactory = new TransportFactory();
                List<DataFactorySelectArgs> selectArgs = new List<DataFactorySelectArgs> {
                                new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                                new DataFactorySelectArgs(transportFactory.DbTableName, transportFactory.DbSelectColumns),
                                new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns),
                                new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns),
                                new DataFactorySelectArgs(extraFactory.DbTableName, extraFactory.DbSelectColumns),
                                };

                List<DataFactoryJoinArgs> joinArgs = new List<DataFactoryJoinArgs> {
                                new DataFactoryJoinArgs(transportFactory.DbTableName, "fkEventId" , transportFactory.DbKeyColumn),
                                new DataFactoryJoinArgs(eventFactory.DbTableName, transportFactory.DbKeyColumn , eventFactory.DbKeyColumn),
                                new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId" , animalFactory.DbKeyColumn),
                                new DataFactoryJoinArgs(extraFactory.DbTableName, "AnimalId" , extraFactory.DbKeyColumn),
                                };
                return "SELECT " + SelectStatement(selectArgs) + " FROM " + FromStatement(DbTableName, joinArgs);
            }
        }

        /// <summary>
        /// Same tables as SelectAll but joined with LEFT JOINs, written out by hand with the
        /// parentheses that nested joins need.
        /// </summary>
        public string SelectLeft
        {
            get
            {
                AnimalFactory animalFactory = new AnimalFactory();
                AnimalExtraFactory extraFactory = new AnimalExtraFactory();
                EventFactory eventFactory = new EventFactory();
                TransportFactory transportFactory = new TransportFactory();
                return
                    "SELECT " + JoinFullSelectString() + ", " +
                    transportFactory.JoinFullSelectString() + ", " +
                    eventFactory.JoinFullSelectString() + ", " +
                    animalFactory.JoinFullSelectString() + ", " +
                    extraFactory.JoinFullSelectString() +

                    " FROM (((" +
                    "[" + DbTableName + "] " +
                    "LEFT JOIN [" + transportFactory.DbTableName + "] ON [" + DbTableName + "].[fkEventId] = [" + transportFactory.DbTableName + "].[fkEventId]) " +
                    "LEFT JOIN [" + eventFactory.DbTableName + "] ON [" + transportFactory.DbTableName + "].[fkEventId] = [" + eventFactory.DbTableName + "].[EventId]) " +
                    "LEFT JOIN [" + animalFactory.DbTableName + "] ON [" + eventFactory.DbTableName + "].[fkAnimalId] = [" + animalFactory.DbTableName + "].[AnimalId]) " +
                    "LEFT JOIN [" + extraFactory.DbTableName + "] ON [" + extraFactory.DbTableName + "].[fkAnimalId_Extra] = [" + animalFactory.DbTableName + "].[AnimalId]"
                    ;

            }

        }

        /// <summary>
        /// Counts application keys joined to event, animal and extra data; WhereAppTypeDeadline27
        /// needs the CattleAnimal join to read DateOfBirth.
        /// </summary>
        public string SelectCompoundCount
        {
            get
            {
                AnimalFactory animalFactory = new AnimalFactory();
                AnimalExtraFactory extraFactory = new AnimalExtraFactory();
                EventFactory eventFactory = new EventFactory();

                List<DataFactoryJoinArgs> joinArgs = new List<DataFactoryJoinArgs> {
                    new DataFactoryJoinArgs(eventFactory.DbTableName, "fkEventId", eventFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(extraFactory.DbTableName, "AnimalId", extraFactory.DbKeyColumn),
                    };

                return "SELECT COUNT([" + DbTableName + "].[" + DbKeyColumn + "]) AS Qty FROM " +
                        FromStatement(DbTableName, joinArgs);
            }
        }

        #endregion

        #region WHERE string

        public string WhereTransaction => "WHERE [WsCattleCts].[TransactionId] = @TransactionId";
        public string WhereTransactionRow => "WHERE [WsCattleCts].[TransactionId] = @TransactionId AND [WsCattleCts].[TransactionRow] = @TransactionRow";
        public string WhereReceiptNumber => "WHERE [WsCattleCts].[ReceiptNumber] = @ReceiptNumber";
        /// <summary>
        /// The literal 500 is CtsApplicationStatus.Complete; any status change has to keep this
        /// boundary in step.
        /// </summary>
        public string WhereActive => "WHERE [WsCattleCts].[Status] < 500";
        public string WhereAppTypeDeadline27 => "WHERE [WsCattleCts].[ApplicationType] = @ApplicationType AND [CattleAnimal].[DateOfBirth] < @Deadline AND [WsCattleCts].[Status] = @Unsent";
        public string WhereStatus => "WHERE [" + DbTableName + "].[Status] = @Status";
        public string WhereLateNonReceipt => "WHERE [WsCattleCts].[ApplicationType] = @ApplicationType AND [WsCattleCts].[SubmissionDate] < @Deadline AND [WsCattleCts].[Status] = @Sent";
        /// <summary>
        /// Status &gt; 0 leaves out Unsent rows. The receipt type is written into the SQL as a
        /// constant, not passed as a parameter.
        /// </summary>
        public string WhereReceiptableBetween => $"WHERE [{DbTableName}].[SubmissionDate] >= @From AND [{DbTableName}].[SubmissionDate] <= @To AND [{DbTableName}].[Status] > 0 AND [{DbTableName}].[ReceiptType] = {Enums.CtsReceiptType.Database}";

        #endregion

        #region Database Setup

        /// <summary>
        /// Creates the table, then adds ConcurrencyId and ReceiptType as separate columns after the
        /// base table.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn> {
                PhsDbColumn.CreateAutoIncrement("CtsId", true),
                PhsDbColumn.CreateString("ReceiptNumber", 20),
                PhsDbColumn.CreateInt32("Status", 0),
                PhsDbColumn.CreateString("TransactionId", 50),
                PhsDbColumn.CreateInt32("TransactionRow"),
                PhsDbColumn.CreateBoolean("IWarn", false),
                PhsDbColumn.CreateDateTime("SubmissionDate"),
                PhsDbColumn.CreateInt32("ApplicationType", 0),
                PhsDbColumn.CreateInt32("ApplicationMethod", 0),
                PhsDbColumn.CreateInt32("fkEventId", -1) });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ReceiptType", 0));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Links fkEventId to CattleEvent.EventId; the column defaults to -1 before a link is
            // set.
            builder.AddForeignKey("WsCattleCts_CattleEvent_FK", "CattleEvent", "EventId", "WsCattleCts", "fkEventId");
        }
        #endregion
    }
}
