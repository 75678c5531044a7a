/*
 * Provides static query, count, undo and schema helpers for cattle events, backed by one lazily
 * created EventFactory per thread. Most readers build a DbParameterList and then join SelectAll or
 * SelectCount with a WHERE fragment and an optional ORDER BY or GROUP BY through CreateQuery. The
 * parameter names must match the placeholders in the fragment. SelectAll joins each event to its
 * animal, the animal's extra row and any transport row, which is the row shape Event.DataReader
 * expects. Status-history helpers instead run hand-built commands on the farm connection inside
 * DbExecute. Column lists and table setup describe the CattleEvent table for both reading and
 * writing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using ValraLin.Data;
using ValraLin.Data.Activities;
using ValraLin.Data.Db;
using ValraLin.Data.Db.DataFactory;
using ValraLin.Data.Db.DataFactorySelect;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using ValraLin.Data.Enums;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle
{
    public class EventFactory: DataFactory<Event>
    {
		#region Singleton stuff

		/// <summary>
		/// ThreadStatic gives each thread its own field, which a static initializer would set on
		/// only one thread. For that reason the instance is created lazily through ?? on first use
		/// in each thread.
		/// </summary>
		[ThreadStatic] 
		private static EventFactory _factory;
		private static EventFactory factory => _factory ?? ( _factory = new EventFactory());

        /// <summary>
        /// The connection is read from Farm on every access, not stored.
        /// </summary>
        public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;

		#endregion
		#region Collectors

		public static Event Load(int identifier)
		{
			return factory.LoadItem(identifier);
		}

        public static Event LoadAnimalWeightNearest(int animalId, DateTime nearest)
        {
            var parameters = new DbParameterList();
            parameters.Add("@fkAnimalId", DbType.Int32, animalId);
            parameters.Add("@Nearest", DbType.DateTime, nearest);

            return factory.LoadFirst(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimalWeight, factory.OrderByNearestDate));
        }

        public static BatchableList<Event> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<Event> LoadSince(DateTime since)
        {
            var parameters = new DbParameterList();
            // This binds @From as DbType.Date, while the other "since" readers use DateTime.
            parameters.Add("@From", DbType.Date, since);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereSince));
        }

        public static BatchableList<Event> LoadAnimal(int animalId)
		{
            var parameters = new DbParameterList();
		    parameters.Add("@fkAnimalId", DbType.Int32, animalId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        public static BatchableList<Event> LoadWeights()
        {
            // No parameters are passed because WhereWeight has no placeholders.
            return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereWeight));
        }

        public static BatchableList<Event> LoadTemperatures()
        {
            return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereTemperature));
        }

        public static BatchableList<Event> LoadAnimalWeights(int animalId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@fkAnimalId", DbType.Int32, animalId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimalWeight, factory.OrderEventDateDesc));
        }

        public static BatchableList<Event> LoadBetween(DateTime from, DateTime to)
        {
            var parameters = new DbParameterList();
            parameters.Add("@From", DbType.DateTime, from);
            // The upper bound is moved 6 hours past `to`. For example, with `to` at Mar 31 00:00,
            // events up to Mar 31 06:00 are included, since WhereBetween uses <=.
            parameters.Add("@To", DbType.DateTime, to.AddHours(6));
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        public static BatchableList<Event> LoadWeightsSince(DateTime from)
        {
            var parameters = new DbParameterList();
            parameters.Add("@From", DbType.DateTime, from);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereWeightSince));
        }

        public static BatchableList<Event> LoadTemperaturesSince(DateTime from)
        {
            var parameters = new DbParameterList();
            parameters.Add("@From", DbType.DateTime, from);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereTemperatureSince));
        }

        public static BatchableList<Event> LoadTransportsSince(DateTime from)
        {
            var transportFactory = new TransportFactory();
            var parameters = new DbParameterList();
            parameters.Add("@From", DbType.DateTime, from);
            // The query text comes from TransportFactory, but the rows are read through this
            // factory, so they become Event objects.
            return factory.Load(parameters, CreateQuery(transportFactory.SelectAll, transportFactory.WhereMovementSince));
        }

        public static BatchableList<Event> LoadList(IEnumerable<int> eventIds)
        {
            // The ids are written straight into the SQL text, so {3, 7} becomes "IN (3,7)".
            return factory.Load(null, CreateQuery(factory.SelectAll, $"WHERE [CattleEvent].[EventId] IN ({string.Join(",", eventIds)})"));
        }

        /// <summary>
        /// Reads only four columns for the animal, with no ORDER BY. Each row becomes a
        /// StatusAlteration keyed by EventId, with reason Event.
        /// </summary>
        public static BatchableList<StatusAlteration> LoadAnimalStatusHistory(int animalId)
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                var list = new BatchableList<StatusAlteration>();

                using (var cmd = (Farm.Connection.DbConnection.CreateCommand()))
                {
                    cmd.CommandText = "SELECT [EventId], [EventDate], [EventType], [CattleStatusAtEvent] FROM [" + factory.DbTableName + "] WHERE [fkAnimalId] = @fkAnimalId";
                    (cmd.AddParameter("@fkAnimalId", DbType.Int32)).Value = animalId;

                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            list.Add(new StatusAlteration() { PrimaryKey = (int)reader["EventId"], AnimalId = animalId, ChangeDate = (DateTime)reader["EventDate"], NewCattleStatus = (int)reader["CattleStatusAtEvent"], ChangeReason = Enums.StatusAlterationReason.Event, EventType = (int)reader["EventType"] });
                        }
                    }
                }

                return list;
            }, Farm.Connection.DbConnection);
        }

        #endregion
        #region Aggregators

        public static int CountAll()
        {
            return factory.LoadScalar(null, factory.SelectCount, 0);
        }

        public static int CountAnimal(int animalId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@fkAnimalId", DbType.Int32, animalId);
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, factory.WhereAnimal), 0);
        }

        public static int CountSinceType(int eventType, DateTime since)
        {
            var parameters = new DbParameterList();
            parameters.Add("@EventType", DbType.Int32, eventType);
            parameters.Add("@Since", DbType.DateTime, since);
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, factory.WhereSinceType), 0);
        }

        public static int CountBetweenType(int eventType, DateTime from, DateTime to)
        {
            var parameters = new DbParameterList();
            parameters.Add("@EventType", DbType.Int32, eventType);
            parameters.Add("@From", DbType.DateTime, from);
            parameters.Add("@To", DbType.DateTime, to);
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, factory.WhereBetweenType), 0);
        }

        public static int CountEventTypeAnimal(int eventType, int animalId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@fkAnimalId", DbType.Int32, animalId);
            parameters.Add("@EventType", DbType.Int32, eventType);
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, factory.WhereEventTypeAnimal), 0);
        }

        public static StatusAlteration LoadAnimalCattleStatusBefore(int animalId, DateTime before)
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (var cmd = (Farm.Connection.DbConnection.CreateCommand()))
                {
                    cmd.CommandText = $"SELECT [{factory.DbTableName}].[EventDate], [{factory.DbTableName}].[CattleStatusAtEvent] FROM [{factory.DbTableName}] {factory.WhereAnimalBefore} {factory.OrderEventDateDesc}";
                    (cmd.AddParameter("@fkAnimalId", DbType.Int32)).Value = animalId;
                    (cmd.AddParameter("@Before", DbType.DateTime)).Value = before.Date.AddDays(1);

                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            return new StatusAlteration() { AnimalId = animalId, ChangeDate = (DateTime)reader["EventDate"], NewCattleStatus = (int)reader["CattleStatusAtEvent"] };
                        }
                    }
                }

                return null;
            }, Farm.Connection.DbConnection);
        }

        /// <summary>
        /// The animal's cattle status at its last event on or before the date, or -1 when it has no
        /// event by then.
        /// </summary>
        public static int GetCattleStatusAt(int animalId, DateTime date)
        {
            return LoadAnimalCattleStatusBefore(animalId, date)?.NewCattleStatus ?? -1;
        }

        /// <summary>
        /// Returns a map from EventType to the number of events, over the same window as
        /// LoadBetween, including the 6-hour extension of `to`.
        /// </summary>
        public static Dictionary<int, int> CountEventTypes(DateTime from, DateTime to)
        {
            var parameters = new DbParameterList();
            parameters.Add("@From", DbType.DateTime, from);
            parameters.Add("@To", DbType.DateTime, to.AddHours(6));
            return factory.LoadDictionary<int, int>(parameters, CreateQuery($"SELECT [{factory.DbTableName}].[EventType], COUNT([{factory.DbTableName}].[EventId]) AS Qty FROM [{factory.DbTableName}]", factory.WhereBetween, factory.GroupByEventType), "EventType");
        }

        /// <summary>
        /// Counts weighted events in the half-open window from the date's midnight up to the next
        /// midnight. It returns true for one or more.
        /// </summary>
        public static bool ExistsAnimalWeightOnDate(int animalId, DateTime date)
        {
            var parameters = new DbParameterList();
            parameters.Add("@fkAnimalId", DbType.Int32, animalId);
            parameters.Add("@EventDate", DbType.DateTime, date.Date);
            parameters.Add("@DayAfter", DbType.DateTime, date.Date.AddDays(1));
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, factory.WhereAnimalWeightOnDate), 0) > 0;
        }

        /// <summary>
        /// BLANK_DATE is passed as the fallback for LoadScalar.
        /// </summary>
        public static DateTime LastEventDate()
        {
            return factory.LoadScalar(null, "SELECT MAX([EventDate]) FROM [CattleEvent]", Constants.BLANK_DATE);
        }

        #endregion
        #region Actions

        /// <summary>
        /// For some event types the linked product usage is undone first, while EventId still
        /// identifies the event. After that the event is deleted. For a calving event, the dam is
        /// reloaded and resynced.
        /// </summary>
        public static void UndoEvent(Event evnt)
        {
            switch (evnt.EventType)
            {
                case 902:
                    ProductUsageFactory.UndoProductUsage(evnt.EventId, 4001);
                    ProductUsageFactory.UndoProductUsage(evnt.EventId, 4002);
                    break;

                case 905:
                    ProductUsageFactory.UndoProductUsage(evnt.EventId, 1);
                    break;

                case 912:
                    ProductUsageFactory.UndoProductUsage(evnt.EventId, 3002);
                    break;
            }


            evnt.DeleteAndUpdate();
            if (evnt.EventType == 130) //calving
            {
                // GeneticDam is read from the in-memory event after deletion. The null-conditional
                // call skips ReSync when no animal is loaded.
                var dam = AnimalFactory.Load(evnt.Animal.GeneticDam);
                dam?.ReSync();
            }
        }

        #endregion
        #region Data definition

        /// <summary>
        /// Union keeps the first occurrence of each name. All eight modify columns are already
        /// listed, so the result is the key followed by those eight, nine columns in all.
        /// </summary>
        public override string[] DbSelectColumns
        {
            get
            {
                return new[] 
                    {
                        DbKeyColumn,
                        "EventGroup",
                        "EventDate",
                        "EventType",
                        "EventNotes",
                        "Weight",
                        "CattleStatusAtEvent",
                        "Temperature",
                        "fkAnimalId"
                    }.Union(DbModifyColumns).ToArray();
            }
        }

        /// <summary>
        /// These are the columns written on insert and update. Each one needs a matching "@"
        /// parameter in Event.Parameters.
        /// </summary>
        public override string[] DbModifyColumns
        {
            get
            {
                return new[]
                    {
                        "EventGroup",
                        "EventDate",
                        "EventType",
                        "EventNotes",
                        "Weight",
                        "CattleStatusAtEvent",
                        "Temperature",
                        "fkAnimalId"
                    };
            }
        }

        /// <summary>
        /// The table hierarchy lists the event table first, then the animal table.
        /// </summary>
        public override string[] DbTableHierarchy => new[] { DbTableName, new AnimalFactory().DbTableName };

        public override string DbTableName => "CattleEvent";

        public override string DbKeyColumn => "EventId";

        /// <summary>
        /// Builds a fresh query on every access. It joins the event to its animal by fkAnimalId and
        /// to the animal's extra row by AnimalId. The outer LEFT JOIN to CattleTransport keeps
        /// events that have no transport row, giving them NULL MovedFrom and MovedTo.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                var animalFactory = new AnimalFactory();
                var animalExtraFactory = new AnimalExtraFactory();

                var selects = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns)
                    , new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns)
                    , new DataFactorySelectArgs(animalExtraFactory.DbTableName, animalExtraFactory.DbSelectColumns)
                };

                var joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn)
                    , new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn)
                };

                return $"SELECT {SelectStatement(selects)}, [CattleTransport].[MovedFrom], [CattleTransport].[MovedTo] FROM ({FromStatement(DbTableName, joins)}) LEFT JOIN [CattleTransport] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId]";
            }
        }

        /// <summary>
        /// Each fragment begins with WHERE, so a query can take only one of them.
        /// </summary>
        public string WhereAnimal => "WHERE [CattleEvent].[fkAnimalId] = @fkAnimalId";
        public string WhereSince => "WHERE [CattleEvent].[EventDate] >= @From";
        public string WhereBetween => $"WHERE [{DbTableName}].[EventDate] >= @From AND [{DbTableName}].[EventDate] <= @To";
        public string WhereWeight => "WHERE [CattleEvent].[Weight] > 0";
        public string WhereAnimalBefore => "WHERE [CattleEvent].[fkAnimalId] = @fkAnimalId AND [CattleEvent].[EventDate] < @Before";
        public string WhereAnimalWeight => "WHERE [CattleEvent].[fkAnimalId] = @fkAnimalId AND [CattleEvent].[Weight] > 0";
        public string WhereAnimalWeightOnDate => "WHERE [CattleEvent].[fkAnimalId] = @fkAnimalId AND [CattleEvent].[EventDate] >= @EventDate AND [CattleEvent].[EventDate] < @DayAfter AND [CattleEvent].[Weight] > 0";
        public string WhereEventTypeAnimal => "WHERE [CattleEvent].[fkAnimalId] = @fkAnimalId AND [CattleEvent].[EventType] = @EventType";
        public string WhereWeightSince => $"WHERE [CattleEvent].[Weight] > 0 AND [{DbTableName}].[EventDate] >= @From";
        public string WhereTemperature => "WHERE [CattleEvent].[Temperature] > 0";
        public string WhereTemperatureSince => $"WHERE [CattleEvent].[Temperature] > 0 AND [{DbTableName}].[EventDate] >= @From";
        public string WhereSinceType => "WHERE [CattleEvent].[EventType] = @EventType AND [CattleEvent].[EventDate] >= @Since";
        public string WhereBetweenType => "WHERE [CattleEvent].[EventType] = @EventType AND [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To";
        /// <summary>
        /// This filters on the joined CattleAnimalExtra table, so it only works with queries built
        /// on SelectAll.
        /// </summary>
        public string WhereAnimalsOnFarm => "WHERE [CattleAnimalExtra].[OnFarm] = @OnFarmStatus";
        public string OrderEventDateAsc => $"ORDER BY [{DbTableName}].[EventDate] ASC";
        public string OrderEventDateDesc => $"ORDER BY [{DbTableName}].[EventDate] DESC";
        public string OrderByNearestDate => $"ORDER BY Abs({CyvirenDb.CyvirenDbQuery.DateDifference(Globals.Profile.DatabaseType, DateInterval.Day, $"[{DbTableName}].[EventDate]", "@Nearest")}) ASC";
        public string GroupByEventType => $"GROUP BY [{DbTableName}].[EventType]";

        #endregion
        #region Table definition

        /// <summary>
        /// Creates the table with its base columns. CattleStatusAtEvent, Temperature and
        /// ConcurrencyId are added afterwards as separate columns.
        /// </summary>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("EventId"),
                    PhsDbColumn.CreateInt32("EventGroup", -1),
                    PhsDbColumn.CreateDateTime("EventDate"),
                    PhsDbColumn.CreateInt32("EventType", -1),
                    PhsDbColumn.CreateText("EventNotes", ""),
                    PhsDbColumn.CreateDecimal("Weight"),
                    PhsDbColumn.CreateInt32("fkAnimalId")
                }
            );
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("CattleStatusAtEvent", -1));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("Temperature"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        /// <summary>
        /// Links fkAnimalId to CattleAnimal.AnimalId and indexes the two columns that filters use
        /// most, fkAnimalId and EventDate.
        /// </summary>
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddForeignKey("CattleEvent_CattleAnimal_FK", "CattleAnimal", "AnimalId", "CattleEvent", "fkAnimalId");
            builder.AddIndex("CattleEvent_fkAnimalId_Index", "CattleEvent", "fkAnimalId");
            builder.AddIndex("CattleEvent_EventDate_Index", "CattleEvent", "EventDate");
        }

        #endregion
	
        /// <summary>
        /// Returns the highest EventGroup plus one, for example 41 gives 42. MAX is NULL on an
        /// empty table, which gives 1. If every row still holds -1, the result is 0.
        /// </summary>
        public static int NextGroupId()
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (var cmd = (Farm.Connection.DbConnection.CreateCommand()))
                {
                    cmd.CommandText = "SELECT MAX([EventGroup]) FROM [CattleEvent]";
                    var o = cmd.ExecuteScalar();
                    if (o == DBNull.Value) return 1;

                    return Convert.ToInt32(o) + 1;
                }
            }, Farm.Connection.DbConnection);
        }
    }
}
