using System.Collections.Generic;
using System.Data;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// Data access for the SheepEvent rows that every sheep event shares; the flock join brings
    /// FlockName back with each row.
    /// </summary>
    public class EventFactory : DataFactory<Event>
    {
        [System.ThreadStatic]
        private static EventFactory _factory = null;
        private static EventFactory factory { get { return _factory ?? (_factory = new EventFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static Event Load(int identifier) { return factory.LoadItem(identifier); }
        public static BatchableList<Event> LoadAll() { return factory.LoadAllItems(); }
        public static BatchableList<Event> LoadGroup(string groupId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@GroupId", DbType.String, groupId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereGroup));
        }

        public static BatchableList<Event> LoadAnimal(int animalId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@fkAnimalId", DbType.Int32, animalId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, WhereAnimal(factory.DbTableName, factory.DbKeyColumn)));
        }
        public static BatchableList<Event> LoadFlockEventType(int flockId, int eventType)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@FlockId", DbType.Int32, flockId);
            parameters.Add("@EventType", DbType.Int32, eventType);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, "WHERE [SheepEvent].[FlockId] = @FlockId AND [SheepEvent].[EventType] = @EventType"));
        }
        public static int CountAll() { return factory.LoadScalar(null, factory.SelectCount, 0); }

        /// <summary>
        /// The head count of a sheep type in the events of each event type between the dates (inclusive),
        /// on one holding and in one flock where these are not -1.
        /// </summary>
        public static Dictionary<int, int> CountSheepTypeQtyBetweenHoldingFlock(int typeId, System.DateTime from, System.DateTime to, int holding, int flock)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@SheepTypeId", DbType.Int32, typeId);
            parameters.Add("@From", DbType.Date, from);
            parameters.Add("@To", DbType.Date, to);
            parameters.Add("@Holding", DbType.Int32, holding);
            parameters.Add("@FlockId", DbType.Int32, flock);
            return factory.LoadSumDictionary<int>(parameters, "SELECT [EventType], SUM([Qty]) AS Qty FROM [SheepEvent] WHERE [SheepTypeId] = @SheepTypeId AND [EventDate] >= @From AND [EventDate] <= @To " +
                "AND (@Holding = -1 OR [Holding] = @Holding) AND (@FlockId = -1 OR [FlockId] = @FlockId) GROUP BY [EventType]", "EventType");
        }
        public static Dictionary<int, int> CountSheepTypeQtyBetween(int typeId, System.DateTime from, System.DateTime to) { return CountSheepTypeQtyBetweenHoldingFlock(typeId, from, to, -1, -1); }
        public static Dictionary<int, int> CountSheepTypeQtyBetweenHolding(int typeId, System.DateTime from, System.DateTime to, int holding) { return CountSheepTypeQtyBetweenHoldingFlock(typeId, from, to, holding, -1); }
        public static Dictionary<int, int> CountSheepTypeQtyBetweenFlock(int typeId, System.DateTime from, System.DateTime to, int flock) { return CountSheepTypeQtyBetweenHoldingFlock(typeId, from, to, -1, flock); }
        public static System.DateTime LastEventDate()
        {
            // BLANK_DATE where there are no events and MAX gives null.
            return factory.LoadScalar(null, "SELECT MAX([EventDate]) FROM [SheepEvent]", Constants.BLANK_DATE);
        }

        /// <summary>Events dated between the dates (inclusive), on one holding and in one flock where these are not -1.</summary>
        public static BatchableList<Event> LoadFlockHoldingBetween(int flock, int holding, System.DateTime from, System.DateTime to)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@From", DbType.DateTime, from.Date);
            parameters.Add("@DayAfter", DbType.DateTime, to.Date.AddDays(1));
            parameters.Add("@Holding", DbType.Int32, holding);
            parameters.Add("@FlockId", DbType.Int32, flock);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, "WHERE [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] < @DayAfter " +
                "AND (@Holding = -1 OR [SheepEvent].[Holding] = @Holding) AND (@FlockId = -1 OR [SheepEvent].[FlockId] = @FlockId)"));
        }
        public static BatchableList<Event> LoadBetween(System.DateTime from, System.DateTime to) { return LoadFlockHoldingBetween(-1, -1, from, to); }
        public static BatchableList<Event> LoadFlockBetween(int flock, System.DateTime from, System.DateTime to) { return LoadFlockHoldingBetween(flock, -1, from, to); }
        public static BatchableList<Event> LoadHoldingBetween(int holding, System.DateTime from, System.DateTime to) { return LoadFlockHoldingBetween(-1, holding, from, to); }

        public static Event LoadFirst() { return factory.LoadFirst((DbParameterList)null, CreateQuery(factory.SelectAll, "ORDER BY [SheepEvent].[EventDate]")); }
        public static Event LoadLast() { return factory.LoadFirst((DbParameterList)null, CreateQuery(factory.SelectAll, "ORDER BY [SheepEvent].[EventDate] DESC")); }

        /// <summary>The head count on the farm at the end of the date.</summary>
        public static int OnFarmAt(System.DateTime date)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@DayAfter", DbType.DateTime, date.Date.AddDays(1));
            return factory.LoadScalar(parameters, "SELECT SUM([Qty] * [Multiplier]) FROM [SheepEvent] WHERE [EventDate] < @DayAfter", 0);
        }

        private static int CountSheepType(int typeId, string where)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@SheepTypeId", DbType.Int32, typeId);
            parameters.Add("@StartTotal", DbType.Int32, Enums.EventType.StartTotal);
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, "WHERE [SheepTypeId] = @SheepTypeId AND " + where), 0);
        }
        /// <summary>True where events other than start totals use the sheep type.</summary>
        public static bool SheepTypeExists(int typeId) { return CountSheepType(typeId, "[EventType] <> @StartTotal") > 0; }
        public static bool SheepTypeStartTotalExists(int typeId) { return CountSheepType(typeId, "[EventType] = @StartTotal") > 0; }
        public static void DeleteSheepTypeStartTotal(int typeId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@SheepTypeId", DbType.Int32, typeId);
            parameters.Add("@StartTotal", DbType.Int32, Enums.EventType.StartTotal);
            factory.Execute(parameters, "DELETE FROM [SheepEvent] WHERE [SheepTypeId] = @SheepTypeId AND [EventType] = @StartTotal");
        }
        /// <summary>The start totals of the sheep type, one per flock unless merged types left more.</summary>
        public static BatchableList<Event> LoadSheepTypeEventType(int typeId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@SheepTypeId", DbType.Int32, typeId);
            parameters.Add("@StartTotal", DbType.Int32, Enums.EventType.StartTotal);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, "WHERE [SheepEvent].[SheepTypeId] = @SheepTypeId AND [SheepEvent].[EventType] = @StartTotal"));
        }
        public static bool FlockExists(int flockId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@FlockId", DbType.Int32, flockId);
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, "WHERE [FlockId] = @FlockId"), 0) > 0;
        }

        /// <summary>Gives the group's tag replacements their tags back, deletes the group's events and tags, then deletes or resyncs each animal it tagged; an event with no group is undone by itself.</summary>
        public static void UndoEvent(string groupId, int eventId)
        {
            if (groupId.Empty())
            {
                DbParameterList single = new DbParameterList();
                single.Add("@EventId", DbType.Int32, eventId);
                factory.Execute(single, "DELETE FROM [SheepEvent] WHERE [EventId] = @EventId");
                return;
            }
            foreach (Retag retag in RetagFactory.LoadGroup(groupId)) { RetagManagement.Undo(new RetagData { Mode = retag.RetagMode, EventId = retag.EventId, GroupId = groupId, OriginalTags = retag.OriginalTags, ReplacementTags = retag.ReplacementTags }); }
            List<IndividualTag> tags = IndividualTagFactory.LoadGroup(groupId);
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@GroupId", DbType.String, groupId);
            factory.Execute(parameters, "DELETE FROM [SheepIndividualTag] WHERE [fkGroupId] = @GroupId");
            factory.Execute(parameters, "DELETE FROM [SheepEvent] WHERE [GroupId] = @GroupId");
            foreach (int animalId in tags.Select(item => item.Animal.AnimalId).Distinct()) { Animal animal = AnimalFactory.Load(animalId); if (animal != null) { AnimalFactory.DeleteOrResync(animal.Eartag); } }
        }

        // One animal tagged twice in one event group.
        private const string WhereDuplicateIdentifications = "WHERE [SheepEvent].[GroupId] IN (SELECT [fkGroupId] FROM [SheepIndividualTag] GROUP BY [fkGroupId], [fkAnimalId] HAVING COUNT(*) > 1)";
        public static BatchableList<Event> LoadDuplicateIdentifications() { return factory.Load((DbParameterList)null, CreateQuery(factory.SelectAll, WhereDuplicateIdentifications)); }
        public static int CountDuplicateIdentifications() { return factory.LoadScalar(null, CreateQuery(factory.SelectCount, WhereDuplicateIdentifications), 0); }

        /// <summary>
        /// The rows of a factory keyed by event id whose event group tagged the animal (@fkAnimalId).
        /// </summary>
        internal static string WhereAnimal(string table, string key)
        {
            return "WHERE [" + table + "].[" + key + "] IN (SELECT [SheepEvent].[EventId] FROM [SheepEvent] INNER JOIN [SheepIndividualTag] " +
                   "ON [SheepIndividualTag].[fkGroupId] = [SheepEvent].[GroupId] WHERE [SheepIndividualTag].[fkAnimalId] = @fkAnimalId)";
        }

        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get { return new string[] { "FlockId", "GroupId", "EventType", "EventDate", "SheepTypeId", "Qty", "Multiplier", "Holding", "Notes", "Breed", "RegisterNote", "TagStorage", "EventLocation" }; } }
        public override string DbTableName { get { return "SheepEvent"; } }
        public override string DbKeyColumn { get { return "EventId"; } }
        public override string SelectAll
        {
            get
            {
                var flockFactory = new FlockFactory();
                var select = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(flockFactory.DbTableName, new[] { "FlockName" })
                };
                var joins = new List<DataFactoryJoinArgs> { new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn) };
                return "SELECT " + SelectStatement(select) + " FROM " + FromStatement(DbTableName, joins);
            }
        }
        public string WhereGroup { get { return "WHERE [SheepEvent].[GroupId] = @GroupId"; } }

        #region Table Management
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
                {
                    CyvirenDb.CyvirenDbColumn.CreateAutoIncrement(factory.DbKeyColumn, true),
                    CyvirenDb.CyvirenDbColumn.CreateString("GroupId", 32, string.Empty),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("FlockId", -1),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("EventType", -1),
                    CyvirenDb.CyvirenDbColumn.CreateDateTime("EventDate"),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("SheepTypeId", -1),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("Qty", 0),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("Multiplier", 0),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("Holding", -1),
                    CyvirenDb.CyvirenDbColumn.CreateText("Notes", string.Empty),
                    CyvirenDb.CyvirenDbColumn.CreateString("Breed", 50, string.Empty),
                    CyvirenDb.CyvirenDbColumn.CreateText("RegisterNote", string.Empty),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("TagStorage", 1),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("EventLocation", -1)
                });
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddIndex(factory.DbTableName + "_GroupId_Index", factory.DbTableName, "GroupId");
            builder.AddIndex(factory.DbTableName + "_EventDate_Index", factory.DbTableName, "EventDate");
        }
        #endregion
    }
}
