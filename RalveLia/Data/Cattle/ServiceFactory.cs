/*
 * Builds and runs the SQL that loads, counts and costs service records, which sit in the
 * CattleService table keyed by fkEventId and are joined to their event, the animal and the
 * animal's extra row. Each public static method fills a DbParameterList with named values and
 * composes a query through CreateQuery from a SELECT property, a WHERE property and sometimes an
 * ORDER BY. It then hands both to the per-thread factory instance. The parameter names a method
 * adds must match the placeholders in the WHERE text it picks. DbTableSetup and
 * DbRelationshipSetup describe the table's columns and its link to CattleEvent to a PhsDbBuilder.
 */
using ValraLin.Data.Db.CyvirenDb;
using System;
using System.Collections.Generic;
using System.Data;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle
{
    public class ServiceFactory : DataFactory<Service>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own instance, but a field initializer would run only
        /// for the first thread, so the property below creates the instance lazily on each thread's
        /// first use.
        /// </summary>
        [ThreadStatic]
        static ServiceFactory _factory;
        static ServiceFactory factory { get { return _factory ?? (_factory = new ServiceFactory()); } }

        /// <summary>
        /// Every query built by this factory runs on the farm database connection.
        /// </summary>
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static Service Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        /// <summary>
        /// Finds the animal's service that is still expected to calve. Its event date must equal
        /// the animal's LastServiceDate and fall after LastCalved, and neither due date may hold
        /// the blank-date constant. The date-descending order makes LoadFirst take the newest such
        /// row.
        /// </summary>
        public static Service LoadAnimalToCalf(int animalId)
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@AnimalId", DbType.Int32, animalId);
            // Both blank-date parameters carry the same constant, so the WHERE text can drop rows
            // whose due dates were left at that value.
            parameterList.Add("@BlankDueDate", DbType.DateTime, Constants.BLANK_DATE);
            parameterList.Add("@BlankCalfDate", DbType.DateTime, Constants.BLANK_DATE);

            return factory.LoadFirst(parameterList, CreateQuery(factory.SelectAll, factory.WhereAnimalToCalf, factory.OrderByEventDateDesc));
        }

        public static BatchableList<Service> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Both bounds are inclusive and compare full date and time, so a to value at midnight
        /// excludes services later that same day.
        /// </summary>
        public static BatchableList<Service> LoadBetween(DateTime from, DateTime to)
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@From", DbType.DateTime, from);
            parameterList.Add("@To", DbType.DateTime, to);

            return factory.Load(parameterList, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        /// <summary>
        /// Returns every service of one animal, in whatever order the database yields, since no
        /// ORDER BY is added.
        /// </summary>
        public static BatchableList<Service> LoadAnimal(int animalId)
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@AnimalId", DbType.Int32, animalId);
            return factory.Load(parameterList, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        /// <summary>
        /// Herd-wide form of the to-calf filter. Unlike WhereAnimalToCalf, WhereToCalf also accepts
        /// a service whose PdDate, not just its event date, is after LastCalved.
        /// </summary>
        public static BatchableList<Service> LoadToCalf()
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@BlankDueDate", DbType.DateTime, Constants.BLANK_DATE);
            parameterList.Add("@BlankCalfDate", DbType.DateTime, Constants.BLANK_DATE);

            return factory.Load(parameterList, CreateQuery(factory.SelectAll, factory.WhereToCalf));
        }

        public static BatchableList<Service> LoadPdRequired()
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@BlankDueDate", DbType.DateTime, Constants.BLANK_DATE);
            parameterList.Add("@BlankCalfDate", DbType.DateTime, Constants.BLANK_DATE);
            parameterList.Add("@PdResult", DbType.Int32, 0);
            parameterList.Add("@Today", DbType.DateTime, DateTime.Today.AddDays(-Globals.BusinessDetails.Cattle.PdReminder));

            return factory.Load(parameterList, CreateQuery(factory.SelectAll, factory.WherePdRequired));
        }

        public static BatchableList<Service> LoadSemenLink(int semenId)
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@SemenLink", DbType.Int32, semenId);

            return factory.Load(parameterList, CreateQuery(factory.SelectAll, factory.WhereSemenLink));
        }

        /// <summary>
        /// Each id becomes literal text in the IN list rather than a parameter, which is why null
        /// is passed for the parameter list; an empty sequence yields IN ().
        /// </summary>
        public static BatchableList<Service> LoadList(IEnumerable<int> eventIds)
        {
            return factory.Load(null, CreateQuery(factory.SelectAll
                , $"WHERE [CattleEvent].[EventId] IN ({string.Join(",", eventIds)})"));
        }

        /// <summary>
        /// Uses the same filter as LoadAnimal but sorted newest first, so LoadFirst returns the
        /// animal's most recent service.
        /// </summary>
        public static Service LastAnimal(int animalId)
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@AnimalId", DbType.Int32, animalId);

            return factory.LoadFirst(parameterList, CreateQuery(factory.SelectAll, factory.WhereAnimal, factory.OrderByEventDateDesc));
        }

        /// <summary>
        /// Counts over the same event, animal and extra joins that SelectAll uses, with
        /// LoadAnimal's filter.
        /// </summary>
        public static int CountAnimal(int animalId)
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@AnimalId", DbType.Int32, animalId);

            return factory.LoadScalar(parameterList, CreateQuery(factory.SelectCompoundCount, factory.WhereAnimal), 0);
        }

        /// <summary>
        /// Since is exclusive: a service dated exactly at since is not counted.
        /// </summary>
        public static int CountAnimalSince(int animalId, DateTime since)
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@AnimalId", DbType.Int32, animalId);
            parameterList.Add("@Since", DbType.DateTime, since);

            return factory.LoadScalar(parameterList, CreateQuery(factory.SelectCompoundCount, factory.WhereAnimalSince), 0);
        }

        public static int CountToCalf()
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@BlankDueDate", DbType.DateTime, Constants.BLANK_DATE);
            parameterList.Add("@BlankCalfDate", DbType.DateTime, Constants.BLANK_DATE);

            return factory.LoadScalar(parameterList, CreateQuery(factory.SelectCompoundCount, factory.WhereToCalf), 0);
        }

        /// <summary>
        /// Binds the same four parameters as LoadPdRequired because both share WherePdRequired.
        /// </summary>
        public static int CountPdRequired()
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@BlankDueDate", DbType.DateTime, Constants.BLANK_DATE);
            parameterList.Add("@BlankCalfDate", DbType.DateTime, Constants.BLANK_DATE);
            parameterList.Add("@PdResult", DbType.Int32, 0);
            parameterList.Add("@Today", DbType.DateTime, DateTime.Today.AddDays(-Globals.BusinessDetails.Cattle.PdReminder));

            return factory.LoadScalar(parameterList, CreateQuery(factory.SelectCompoundCount, factory.WherePdRequired), 0);
        }

        /// <summary>
        /// Totals ServiceCost and PdVetCost over the animal's services, plus (1 / PurchaseQty) *
        /// Price for each linked semen product and embryo product. StockProduct is joined twice,
        /// the second time as em, so semen and embryo prices come from separate rows.
        /// CommandCoalesce wraps each product sum for the current database type, so when no product
        /// joins, that NULL sum becomes 0 instead of nulling the whole total.
        /// </summary>
        public static decimal SumCostsAnimal(int animalId)
        {
            DbParameterList parameterList = new DbParameterList
            {
                { "@AnimalId", DbType.Int32, animalId }
            };

            return factory.LoadScalar<decimal>(parameterList
                , "SELECT " +
                    $"SUM([{factory.DbTableName}].[ServiceCost]) + " +
                    $"SUM([{factory.DbTableName}].[PdVetCost]) + " +
                    $"{PhsDbQuery.CommandCoalesce(Globals.Profile.DatabaseType, "SUM((1 / [StockProduct].[PurchaseQty]) * [StockProduct].[Price])", "0")} + " +
                    $"{PhsDbQuery.CommandCoalesce(Globals.Profile.DatabaseType, "SUM((1 / em.[PurchaseQty]) * em.[Price])", "0")} " +
                    $"FROM ((([{factory.DbTableName}] " +
                    $"INNER JOIN [CattleEvent] ON [{factory.DbTableName}].[fkEventId] = [CattleEvent].[EventId]) " +
                    $"LEFT JOIN [StockProduct] ON [{factory.DbTableName}].[SemenLink] = [StockProduct].[ProductId]) " +
                    $"LEFT JOIN [StockProduct] AS em ON [{factory.DbTableName}].[EmbryoLink] = em.[ProductId]) " +
                    $"WHERE [CattleEvent].[fkAnimalId] = @AnimalId", 0);
        }

        /// <summary>
        /// Returns the ids from animalIds that have an event of type 902 on exactly maxDate,
        /// comparing full date and time. The ids are written into the IN list as text, so an empty
        /// array yields IN (). The body runs through DbExecute with the farm connection.
        /// </summary>
        public static HashSet<int> ServicedOn(DateTime maxDate, params int[] animalIds)
        {
            return ValraLin.Data.Db.Execute.DbExecute(delegate ()
            {
                HashSet<int> serviced = new HashSet<int>();
                using (var cmd = Farm.Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText = $"SELECT CattleEvent.fkAnimalId FROM CattleEvent WHERE CattleEvent.EventDate = @EventDate AND CattleEvent.EventType = 902 AND CattleEvent.fkAnimalId IN ({string.Join(",", animalIds)})";
                    cmd.AddParameter("@EventDate", DbType.DateTime).Value = maxDate;
                    using (var reader = cmd.ExecuteReader())
                    {
                        // The (int) cast expects fkAnimalId back as a 32-bit integer; any other
                        // boxed type throws InvalidCastException.
                        while (reader.Read())
                            serviced.Add((int)reader["fkAnimalId"]);
                    }
                }
                return serviced;
            }, Farm.Connection.DbConnection);
        }

        /// <summary>
        /// Reading uses the same column list that inserts and updates write, so the two cannot
        /// drift apart.
        /// </summary>
        public override string[] DbSelectColumns
        {
            get { return DbModifyColumns; }
        }

        /// <summary>
        /// The list uses ServiceToCull, the name produced by the rename in DbTableSetup.
        /// ConcurrencyId, which DbTableSetup adds, is not listed.
        /// </summary>
        public override string[] DbModifyColumns
        {
            get
            {
                return new string[]
                {
                    "fkEventId"
                    , "Bull"
                    , "ServiceAi"
                    , "ServiceAiRef"
                    , "ServiceCost"
                    , "PdDate"
                    , "PdResult"
                    , "PdVet"
                    , "PdVetCost"
                    , "PdDueDate"
                    , "ServiceToCull"
                    , "ServiceToCullReason"
                    , "Aborted"
                    , "BullEartag"
                    , "SemenLink"
                    , "AiPerformedBy"
                    , "ServiceDueDate"
                    , "ServiceEt"
                    , "EtPerformedBy"
                    , "ServiceEtGeneticDam"
                    , "EmbryoLink"
                    , "PdTwinStatus"
                    , "ServiceEndDate"
                };
            }
        }

        /// <summary>
        /// Names this table first, then the event table, then the animal table.
        /// </summary>
        public override string[] DbTableHierarchy
        {
            get { return new string[] { this.DbTableName, new EventFactory().DbTableName, new AnimalFactory().DbTableName }; }
        }

        public override string DbTableName { get { return "CattleService"; } }
        public override string DbKeyColumn { get { return "fkEventId"; } }

        /// <summary>
        /// FromStatement builds the inner join chain: service to event on the key column, then the
        /// animal through fkAnimalId, then the extra table through AnimalId. That chain is
        /// parenthesised before the LEFT JOIN on SemenLink, which keeps services with no matching
        /// product and gives them a null BatchNumber.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                AnimalFactory animalFactory = new AnimalFactory();
                AnimalExtraFactory animalExtraFactory = new AnimalExtraFactory();
                EventFactory eventFactory = new EventFactory();

                List<DataFactorySelectArgs> selectArgs = new List<DataFactorySelectArgs>()
                {
                    new DataFactorySelectArgs(this.DbTableName, this.DbSelectColumns)
                    , new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns)
                    , new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns)
                    , new DataFactorySelectArgs(animalExtraFactory.DbTableName, animalExtraFactory.DbSelectColumns)
                };

                List<DataFactoryJoinArgs> joinArgs = new List<DataFactoryJoinArgs>()
                {
                    new DataFactoryJoinArgs(eventFactory.DbTableName, this.DbKeyColumn, eventFactory.DbKeyColumn)
                    , new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn)
                    , new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn)
                };

                return $"SELECT {SelectStatement(selectArgs)}, [StockProduct].[BatchNumber] FROM ({FromStatement(DbTableName, joinArgs)}) LEFT JOIN [StockProduct] ON [{DbTableName}].[SemenLink] = [StockProduct].[ProductId]";
            }
        }

        /// <summary>
        /// Uses the same joins as SelectAll minus StockProduct, so WHERE clauses on service, event
        /// or extra columns work with both. The count comes back in the Qty column.
        /// </summary>
        public string SelectCompoundCount
        {
            get
            {
                AnimalFactory animalFactory = new AnimalFactory();
                AnimalExtraFactory animalExtraFactory = new AnimalExtraFactory();
                EventFactory eventFactory = new EventFactory();

                List<DataFactoryJoinArgs> joinArgs = new List<DataFactoryJoinArgs>()
                {
                    new DataFactoryJoinArgs(eventFactory.DbTableName, this.DbKeyColumn, eventFactory.DbKeyColumn)
                    , new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn)
                    , new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn)
                };

                return $"SELECT COUNT([{this.DbTableName}].[{this.DbKeyColumn}]) AS Qty FROM {FromStatement(DbTableName, joinArgs)}";
            }
        }

        public string WhereAnimal { get { return $"WHERE [{new EventFactory().DbTableName}].[fkAnimalId] = @AnimalId"; } }

        /// <summary>
        /// Matching EventDate to LastServiceDate keeps only the animal's latest service. The OR
        /// accepts it when either its event date or its PdDate is after the last calving.
        /// </summary>
        public string WhereToCalf
        {
            get
            {
                return $"WHERE [{new EventFactory().DbTableName}].[EventDate] = [CattleAnimalExtra].[LastServiceDate] AND " +
                    $"([CattleAnimalExtra].[LastCalved] < [{new EventFactory().DbTableName}].[EventDate] OR " +
                    $"[CattleAnimalExtra].[LastCalved] < [{new ServiceFactory().DbTableName}].[PdDate]) AND " +
                    $"[CattleService].[ServiceDueDate] <> @BlankDueDate AND " +
                    $"[CattleAnimalExtra].[CalfDueDate] <> @BlankCalfDate";
            }
        }
        public string WhereAnimalToCalf
        {
            get
            {
                return $"WHERE [{new EventFactory().DbTableName}].[fkAnimalId] = @AnimalId AND " +
                    $"[{new EventFactory().DbTableName}].[EventDate] = [CattleAnimalExtra].[LastServiceDate] AND " +
                    $"[CattleAnimalExtra].[LastCalved] < [{new EventFactory().DbTableName}].[EventDate] AND " +
                    $"[CattleService].[ServiceDueDate] <> @BlankDueDate AND " +
                    $"[CattleAnimalExtra].[CalfDueDate] <> @BlankCalfDate";
            }
        }
        public string WherePdRequired
        {
            get
            {
                return $"WHERE [{new EventFactory().DbTableName}].[EventDate] = [CattleAnimalExtra].[LastServiceDate] AND " + //Only look at relevant dates ie the last service date.
                    $"[CattleService].[ServiceDueDate] <> @BlankDueDate AND " +
                    $"[CattleAnimalExtra].[CalfDueDate] <> @BlankCalfDate AND " +
                    $"[CattleService].[PdResult] = @PdResult AND " +
                    $"[{new EventFactory().DbTableName}].[EventDate] <= @Today";
            }
        }
        public string WhereAnimalSince { get { return $"WHERE [{new EventFactory().DbTableName}].[fkAnimalId] = @AnimalId AND  [{new EventFactory().DbTableName}].[EventDate] > @Since"; } }
        public string WhereBetween { get { return $"WHERE [{new EventFactory().DbTableName}].[EventDate] >= @From AND [{new EventFactory().DbTableName}].[EventDate] <= @To"; } }
        public string WhereAnimalDate { get { return $"WHERE [{new EventFactory().DbTableName}].[fkAnimalId] = @AnimalId AND  [{new EventFactory().DbTableName}].[EventDate] = @EventDate"; } }
        /// <summary>
        /// Matches services linked to one semen product through SemenLink.
        /// </summary>
        public string WhereSemenLink { get { return $"WHERE [{DbTableName}].[SemenLink] = @SemenLink"; } }

        /// <summary>
        /// Newest first, so LoadFirst picks the latest event.
        /// </summary>
        public string OrderByEventDateDesc { get { return $"ORDER BY [{new EventFactory().DbTableName}].[EventDate] DESC"; } }

        #region Setup methods
        /// <summary>
        /// Describes the table as an initial column set, followed by added, renamed and dropped
        /// columns. The create list still names ToCull, which the rename below turns into
        /// ServiceToCull, the name DbModifyColumns reads. ServiceCost is likewise the target of the
        /// ServiceAiCost rename.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateInt32("fkEventId", true),
                PhsDbColumn.CreateString("Bull", 50, string.Empty),
                PhsDbColumn.CreateBoolean("ServiceAi", false),
                PhsDbColumn.CreateString("ServiceAiRef", 30, string.Empty),
                PhsDbColumn.CreateDecimal("ServiceCost", 24, 6, 0),
                PhsDbColumn.CreateDateTime("PdDate"),
                PhsDbColumn.CreateInt32("PdResult", 0),
                PhsDbColumn.CreateInt32("PdVet", -1),
                PhsDbColumn.CreateDecimal("PdVetCost", 24, 6, 0),
                PhsDbColumn.CreateDateTime("PdDueDate"),
                PhsDbColumn.CreateBoolean("ToCull", false),
                PhsDbColumn.CreateBoolean("Aborted", false)
            });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("BullEartag", 20, string.Empty));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("SemenLink", -1));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("AiPerformedBy", -1));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDateTime("ServiceDueDate"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ServiceToCullReason", 30, string.Empty));

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("ServiceEt", false));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("EtPerformedBy", -1));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ServiceEtGeneticDam", 20, string.Empty));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("EmbryoLink", -1));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("PdTwinStatus", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDateTime("ServiceEndDate"));

            builder.RenameColumn(factory.DbTableName, "ServiceAiCost", PhsDbColumn.CreateDecimal("ServiceCost", 24, 6, 0));
            builder.RenameColumn(factory.DbTableName, "ToCull", PhsDbColumn.CreateBoolean("ServiceToCull", false));

            builder.DropColumn(factory.DbTableName, "BullEartagStyle");
        }

        /// <summary>
        /// Ties fkEventId to CattleEvent.EventId, so each service row belongs to one event row.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddForeignKey("CattleService_CattleEvent_FK", "CattleEvent", "EventId", "CattleService", "fkEventId");
        }
        #endregion
    }
}
