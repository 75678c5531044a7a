/*
 * Stores submission-tracking data for a Trade: SmTrade wraps a Trade and forwards its animal,
 * date, notes and movement properties to it, while holding its own status, type, send date, id,
 * method and row fields. Those own fields live in WsCattleSmTrade, linked to the trade through
 * fkTradeId. Insert, update and delete each create an SmTradeFactory and hand it the Parameters
 * callback; loading fills the Trade first, then the own fields. The factory's static methods
 * assemble SELECT text joining the trade, animal and animal-extra tables and run it on a
 * per-thread cached instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Db;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves
{
    /// <summary>
    /// Only changes to its own fields set dirty; writes through the forwarding properties land on
    /// Movement and leave this record's flag untouched.
    /// </summary>
    public class SmTrade : ISmApplication
    {
        protected int scotMovesId;
        protected int applicationStatus;
        protected int applicationType;
        protected DateTime dateSent;
        protected string internalId;
        protected int submissionMethod;
        protected int transactionRow;

        /// <summary>
        /// Creates an empty Trade so the forwarding properties have an object to work on.
        /// </summary>
        public SmTrade() : this(new Trade())
        {
        }
        
        /// <summary>
        /// Field defaults match the column defaults declared in DbTableSetup, with the key at -1
        /// and dateSent at the library's blank date.
        /// </summary>
        public SmTrade(Trade trade)
        {
            Movement = trade;

            scotMovesId = -1;
            applicationStatus = 0;
            applicationType = 1000;
            dateSent = ValraLin.Data.Constants.BLANK_DATE;
            internalId = string.Empty;
            submissionMethod = 0;
            transactionRow = -1;
        }
        
        public override Animal Animal
        {
            get => Movement.Animal;
            set => Movement.Animal = value;
        }

        /// <summary>
        /// The record's key is scotMovesId, not the Trade's key, and setting it does not mark the
        /// record dirty.
        /// </summary>
        public override int PrimaryKey
        {
            get => scotMovesId;
            set => scotMovesId = value;
        }

        public override int ScotMovesId => scotMovesId;

        public override int ApplicationStatus 
        {
            get => applicationStatus;
            set
            {
                // Assigning the current value returns early so the record stays clean; the five
                // setters below follow the same rule.
                if (applicationStatus == value)
                    return;

                applicationStatus = value;
                dirty = true;
            }
        }
        
        public override int ApplicationType
        {
            get => applicationType;
            set
            {
                if (applicationType == value)
                    return;

                applicationType = value;
                dirty = true;
            }
        }

        public override DateTime DateSent 
        {
            get => dateSent;
            set
            {
                if (dateSent == value)
                    return;

                dateSent = value;
                dirty = true;
            }
        }

        public override string InternalId 
        {
            get => internalId;

            set
            {
                if (internalId == value)
                    return;

                internalId = value;
                dirty = true;
            }
        }

        public override int SubmissionMethod 
        {
            get => submissionMethod;

            set
            {
                if (submissionMethod == value)
                    return;

                submissionMethod = value;
                dirty = true;
            }
        }
        
        public override int TransactionRow 
        {
            get => transactionRow;
            set
            {
                if (transactionRow == value)
                    return;

                transactionRow = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Every forwarding property reads this reference at call time, so replacing it redirects
        /// them all, and DataReader loads into whichever Trade it holds.
        /// </summary>
        public Trade Movement { get; set; }

        /// <summary>
        /// The event id is the Trade's TradeId, separate from this record's own key.
        /// </summary>
        public override int EventId => Movement.TradeId;

        /// <summary>
        /// EventDate and MovementDate both map to Trade.MovementDate, so setting either changes
        /// what the other returns.
        /// </summary>
        public override DateTime EventDate
        {
            get => Movement.MovementDate;
            set => Movement.MovementDate = value;
        }

        public override int EventType
        {
            // Derived, not stored: a direction of 1 or -1 gives 121, a direction of 0 gives 112,
            // and the empty setter discards any assignment.
            get => Movement.MovementDirection != 0
                ? 121
                : 112;                
                 
            set { }
        }

        public override string    EventNotes 
        { 
            get => Movement.TradeNotes; 
            set => Movement.TradeNotes = value; 
        }

        public override DateTime MovementDate 
        {
            get => Movement.MovementDate; 
            set => Movement.MovementDate = value; 
        }

        public override int       MovedFrom { 
            get => Movement.MovedFrom; 
            set => Movement.MovedFrom = value; 
        }

        public override int       MovedTo { 
            get => Movement.MovedTo; 
            set => Movement.MovedTo = value; 
        }

        public override int       MovementDirection { 
            get => Movement.MovementDirection; 
            set => Movement.MovementDirection = value; 
        }

        /// <summary>
        /// Each persistence call makes a fresh factory; insert and update pass Parameters so the
        /// factory can bind this record's column values.
        /// </summary>
        protected override void DbInsert()
        {
            new SmTradeFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new SmTradeFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new SmTradeFactory().DbDelete(this);
        }

        /// <summary>
        /// Reads the Trade's columns from the same row first, passing this record's Concurrency,
        /// then casts its own columns directly, so a DBNull in any of them throws
        /// InvalidCastException. Values go straight into the backing fields, bypassing the dirty
        /// logic, and AcceptChanges runs only after all are set.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            Movement.DataReader(reader, Concurrency);
            
            scotMovesId       = (int)reader["ScotMovesId"];
            applicationStatus = (int)reader["ApplicationStatus"];
            applicationType   = (int)reader["ApplicationType"];
            dateSent          = (DateTime)reader["DateSent"];
            internalId        = (string)reader["InternalId"];
            submissionMethod  = (int)reader["SubmissionMethod"];
            transactionRow    = (int)reader["TransactionRow"];

            AcceptChanges();
        }

        /// <summary>
        /// Parameter names are DbModifyColumns with an @ prefix. fkTradeId takes
        /// Movement.PrimaryKey at call time, so the stored link is whatever key the Trade holds
        /// when this record is saved.
        /// </summary>
        private void Parameters( DbCommand cmd )
        {
            cmd.AddParameter("@fkTradeId",          DbType.Int32) .Value = Movement.PrimaryKey;
            cmd.AddParameter("@ApplicationStatus",  DbType.Int32) .Value = applicationStatus;
            cmd.AddParameter("@ApplicationType",    DbType.Int32) .Value = applicationType;
            // Cut to a multiple of TicksPerSecond, e.g. 10:15:30.750 is stored as 10:15:30.
            cmd.AddParameter("@DateSent",           DbType.DateTime).Value = dateSent.Truncate(TimeSpan.TicksPerSecond);
            cmd.AddParameter("@InternalId",         DbType.String).Value = internalId;
            cmd.AddParameter("@SubmissionMethod",   DbType.Int32) .Value = submissionMethod;
            cmd.AddParameter("@TransactionRow",     DbType.Int32) .Value = transactionRow;
        }

        /// <summary>
        /// Notes live on the Trade, so appended text shows up in EventNotes.
        /// </summary>
        public override void AppendNotes( string toAppend )
        {
            Movement.AppendNotes( toAppend );
        }
    }

    /// <summary>
    /// Static loaders combine a Select property with a Where property and run the query on the
    /// cached instance; DbTableSetup and DbRelationshipSetup describe the table and its index to
    /// the schema builder.
    /// </summary>
    public class SmTradeFactory : DataFactory<SmTrade>
    {
        /// <summary>
        /// Each thread gets its own instance, created on that thread's first use of the factory
        /// property.
        /// </summary>
        [ThreadStatic]
        private static SmTradeFactory _factory;
        private static SmTradeFactory factory => _factory ?? ( _factory = new SmTradeFactory() );
        
        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public static BatchableList<SmTrade> LoadAll()
        {
            return factory.LoadAllItems();
        }
        
        public static BatchableList<SmTrade> LoadActive()
        {
            return factory.Load( null,
                CreateQuery( factory.SelectAll,
                    factory.WhereActive )
                );
        }
        
        /// <summary>
        /// The upper bound is to plus one day minus one second, so a to at midnight becomes
        /// 23:59:59 that same day and covers the whole day. SelectLeft is used, so rows with no
        /// matching trade or animal still load.
        /// </summary>
        public static BatchableList<SmTrade> LoadReceiptableBetween(DateTime from, DateTime to)
        {
            var parameters = new DbParameterList();
            parameters.Add      ("@From", DbType.DateTime).Value = from;
            parameters.Add      ("@To"  , DbType.DateTime).Value = to.AddDays(1).AddSeconds(-1);
            
            return factory.Load
            ( 
                parameters, 
                CreateQuery(
                    factory.SelectLeft,
                    factory.WhereReceiptableBetween
                )
            );
        }
        
        /// <summary>
        /// Counts records with exactly this status through SelectCount's joins; 0 is passed to
        /// LoadScalar as the default result.
        /// </summary>
        public static int CountApplicationStatus(int applicationStatus)
        {
            var parameters = new DbParameterList();
            parameters.Add("@ApplicationStatus", DbType.Int32, applicationStatus);

            return factory.LoadScalar<int>
            (
                parameters,
                CreateQuery( factory.SelectCount, factory.WhereApplicationStatus ),
                0
            );
        }

        /// <summary>
        /// Key column first, then the modify columns; Union also drops any duplicates.
        /// </summary>
        public override string[] DbSelectColumns    => new[] { DbKeyColumn }.Union( DbModifyColumns ).ToArray();

        public override string[] DbModifyColumns
        {
            get
            {
                return new[] 
                {
                    "fkTradeId",
                    "ApplicationStatus",
                    "ApplicationType",
                    "DateSent",
                    "InternalId",
                    "SubmissionMethod",
                    "TransactionRow"
                };
            }
        }
        /// <summary>
        /// Ordered from this table through the trade table down to the animal table.
        /// </summary>
        public override string[] DbTableHierarchy   => new[]
        {
            DbTableName,
            new TradeFactory().DbTableName,
            new AnimalFactory().DbTableName
        };
        
        public override string DbTableName => "WsCattleSmTrade";
        public override string DbKeyColumn => "ScotMovesId";

        /// <summary>
        /// Built with the base helpers: this table's fkTradeId joins the trade key, the trade's
        /// fkAnimalId joins the animal key, and AnimalId joins the animal-extra key. SelectLeft
        /// writes its joins out by hand as LEFT JOINs.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                var animalFactory = new AnimalFactory();
                var animalExtra   = new AnimalExtraFactory();
                var tradeFactory  = new TradeFactory();

                var selectArgs = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs( DbTableName,          DbSelectColumns ),
                    new DataFactorySelectArgs( tradeFactory.DbTableName,  tradeFactory.DbSelectColumns ),
                    new DataFactorySelectArgs( animalFactory.DbTableName,  animalFactory.DbSelectColumns ),
                    new DataFactorySelectArgs( animalExtra.DbTableName,    animalExtra.DbSelectColumns )
                };
    
                var joinArgs = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs( tradeFactory.DbTableName, "fkTradeId", tradeFactory.DbKeyColumn),
                    new DataFactoryJoinArgs( animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
                    new DataFactoryJoinArgs( animalExtra.DbTableName, "AnimalId", animalExtra.DbKeyColumn),
                };
    
                return "SELECT " + SelectStatement( selectArgs ) + " FROM " + FromStatement( DbTableName, joinArgs );
            }
        }

        /// <summary>
        /// The nested parentheses chain each LEFT JOIN onto the previous result. TradeId, AnimalId
        /// and fkAnimalId_Extra are literals here, so renaming a key column in those tables means
        /// changing this text too.
        /// </summary>
        public string SelectLeft
        {
            get
            {
                var animalFactory = new AnimalFactory();
                var animalExtra  = new AnimalExtraFactory();
                var tradeFactory = new TradeFactory();

                return $"SELECT {JoinFullSelectString()}, " +
                       $"{tradeFactory.JoinFullSelectString()}, " +
                       $"{animalFactory.JoinFullSelectString()}, " +
                       $"{animalExtra.JoinFullSelectString()} " +
                       $"FROM (([{DbTableName}] " + 
                       $"LEFT JOIN [{tradeFactory.DbTableName}] ON [{DbTableName}].[fkTradeId] = [{tradeFactory.DbTableName}].[TradeId]) " +
                       $"LEFT JOIN [{animalFactory.DbTableName}] ON [{tradeFactory.DbTableName}].[fkAnimalId] = [{animalFactory.DbTableName}].[AnimalId]) " +
                       $"LEFT JOIN [{animalExtra.DbTableName}] ON [{animalFactory.DbTableName}].[AnimalId] = [{animalExtra.DbTableName}].[fkAnimalId_Extra] ";
                
            }
        }
        /// <summary>
        /// Joins only the trade and animal tables, so a Where clause used with it may reference
        /// only those and this table; the count returns in a column named Qty.
        /// </summary>
        public override string SelectCount
        {
            get
            {
                var animalFactory = new AnimalFactory();
                var tradeFactory = new TradeFactory();
    
                var joinArgs = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs( tradeFactory.DbTableName, "fkTradeId", tradeFactory.DbKeyColumn),
                    new DataFactoryJoinArgs( animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn)
                };
    
                return "SELECT COUNT(1) AS Qty FROM " + FromStatement( DbTableName, joinArgs );
            }
        }

        /// <summary>
        /// Active means a status below 100.
        /// </summary>
        public string WhereActive => $"WHERE [{DbTableName}].[ApplicationStatus] < 100";

        /// <summary>
        /// Both date bounds are inclusive; the status must be at least 50 and below 400.
        /// </summary>
        public string WhereReceiptableBetween =>
            $"WHERE [{DbTableName}].[DateSent] >= @From " +
            $"AND [{DbTableName}].[DateSent] <= @To " +
            $"AND [{DbTableName}].[ApplicationStatus] >= 50 " +
            $"AND [{DbTableName}].[ApplicationStatus] < 400";
        
        public string WhereApplicationStatus =>
            $"WHERE [{DbTableName}].[ApplicationStatus] = @ApplicationStatus";
        
        /// <summary>
        /// Column defaults match the SmTrade constructor, and InternalId holds up to 50 characters.
        /// ConcurrencyId, 32 characters with an empty default, is added as a separate column after
        /// the table.
        /// </summary>
        public static void DbTableSetup( CyvirenDb.CyvirenDbBuilder builder )
        {
            builder.AddTable( factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateAutoIncrement     ( "ScotMovesId",                                              true  ),
                PhsDbColumn.CreateInt32             ( "fkTradeId" ,                                                    -1  ),
                PhsDbColumn.CreateInt32             ( "ApplicationStatus" ,                                             0  ),
                PhsDbColumn.CreateInt32             ( "ApplicationType" ,                                            1000  ),
                PhsDbColumn.CreateDateTime          ( "DateSent"     ),
                PhsDbColumn.CreateString            ( "InternalId"   , 50                                           ,     ""   ),
                PhsDbColumn.CreateInt32             ( "SubmissionMethod" ,                                              0  ),
                PhsDbColumn.CreateInt32             ( "TransactionRow" ,                                               -1  ),
            } );
    
            builder.AddColumn( factory.DbTableName, PhsDbColumn.CreateString      ( "ConcurrencyId", 32, "" ) );
        }

        public static void DbRelationshipSetup( CyvirenDb.CyvirenDbBuilder builder )
        {
            // The table name is a literal equal to DbTableName; the index covers joins and filters
            // on fkTradeId.
            builder.AddIndex( "WsCattleSmTrade_fkTradeId_Index", "WsCattleSmTrade", "fkTradeId" );
        }
    }
}
