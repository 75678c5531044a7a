/*
 * Reads and aggregates cattle transport movements stored in the CattleTransport table, together
 * with each row's event, animal and extra animal data. Every public static method fills a
 * DbParameterList whose names match the @ placeholders in one Where fragment, joins a Select,
 * Where and optional Order/Group fragment with CreateQuery, and passes both to a base-class loader
 * on a per-thread factory instance. Scalar helpers sort by MovementDate descending so the first
 * row is the latest movement. DbTableSetup and DbRelationshipSetup create the table, its later
 * columns and its foreign key to CattleEvent.
 */
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle
{
  public class TransportFactory : DataFactory<Transport>
  {
    /// <summary>
    /// ThreadStatic gives each thread its own instance; the field starts null on every thread, so
    /// the lazy getter below creates one on that thread's first use.
    /// </summary>
    [ThreadStatic]
    static TransportFactory _factory = null;
    static TransportFactory factory => _factory ?? (_factory = new TransportFactory());
    public override PhsConnection DatabaseConnection => Connection.DbConnection;

    public static Transport Load(int identifier) => factory.LoadItem(identifier);
    public static BatchableList<Transport> LoadAll() => factory.LoadAllItems();
    //load
    public static BatchableList<Transport> LoadAnimal(int animalId)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@fkAnimalId", DbType.Int32, animalId);
      // WhereAnimal filters on CattleEvent.fkAnimalId, so it depends on the CattleEvent join that
      // SelectAll builds.
      return factory.Load(pList, CreateQuery(factory.SelectAll, factory.WhereAnimal));
    }
    public static BatchableList<Transport> LoadAnimalMovementBetween(int animalId, DateTime from, DateTime to)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@AnimalId", DbType.Int32, animalId);
      pList.Add("@From", DbType.DateTime, from);
      // The upper bound is pushed six hours past to, so for to = midnight of a day, movements up
      // to 06:00 that morning are included. The same shift is applied in LoadMovementBetween,
      // LoadMovementBetweenDirection and CountBetweenGroupByEventType.
      pList.Add("@To", DbType.DateTime, to.AddHours(6));
      return factory.Load(pList, CreateQuery(factory.SelectAll, factory.WhereAnimalMovementBetween));
    }
    public static BatchableList<Transport> LoadMovementSinceDirection(DateTime from, int direction)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@From", DbType.DateTime, from);
      pList.Add("@MovementDirection", DbType.Int32, direction);
      // Filters on MovementDate >= @From and an exact direction, newest first; there is no upper
      // date bound.
      return factory.Load(pList, CreateQuery(factory.SelectAll, factory.WhereMovementSinceDirection, factory.OrderByMovementDateDesc));
    }
    public static BatchableList<Transport> LoadMovementBetween(DateTime from, DateTime to)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@From", DbType.DateTime, from);
      pList.Add("@To", DbType.DateTime, to.AddHours(6));
      return factory.Load(pList, CreateQuery(factory.SelectAll, factory.WhereMovementBetween, factory.OrderByMovementDateDesc));
    }
    public static BatchableList<Transport> LoadMovementBetweenDirection(DateTime from, DateTime to, int direction)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@From", DbType.DateTime, from);
      pList.Add("@To", DbType.DateTime, to.AddHours(6));
      pList.Add("@MovementDirection", DbType.Int32, direction);
      return factory.Load(pList, CreateQuery(factory.SelectAll, factory.WhereMovementBetweenDirection, factory.OrderByMovementDateDesc));
    }
    /// <summary>
    /// Matches CattleEvent.EventType exactly, with no date filter and no ORDER BY, so row order is
    /// whatever the database returns.
    /// </summary>
    public static BatchableList<Transport> LoadEventType(int eventType)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@EventType", DbType.Int32, eventType);
      return factory.Load(pList, CreateQuery(factory.SelectAll, factory.WhereEventType));
    }
    public static BatchableList<Transport> LoadEventTypeSince(DateTime from, int eventType)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@EventType", DbType.Int32, eventType);
      pList.Add("@From", DbType.DateTime, from);
      return factory.Load(pList, CreateQuery(factory.SelectAll, factory.WhereEventTypeSince, factory.OrderByMovementDateDesc));
    }
    public static BatchableList<Transport> LoadEventTypeBetween(DateTime from, DateTime to, int eventType)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@EventType", DbType.Int32, eventType);
      pList.Add("@From", DbType.DateTime, from);
      pList.Add("@To", DbType.DateTime, to);
      return factory.Load(pList, CreateQuery(factory.SelectAll, factory.WhereEventTypeBetween, factory.OrderByMovementDateDesc));
    }
    public static BatchableList<Transport> LoadBatch(int batchId) => factory.LoadBatchItems(batchId);
    /// <summary>
    /// The ids are joined into the IN list text rather than passed as parameters, so no parameter
    /// list is needed. An empty sequence produces "IN ()".
    /// </summary>
    public static BatchableList<Transport> LoadList(IEnumerable<int> eventIds) => factory.Load(null, CreateQuery(factory.SelectAll, $"WHERE [CattleEvent].[EventId] IN ({string.Join(",", eventIds)})"));
    //count
    public static bool AnimalOnFarmAt(int animalId, DateTime testDate)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@fkAnimalId", DbType.Int32, animalId);
      pList.Add("@MovementDate", DbType.DateTime, testDate);      
      // Takes MovementDirection of the latest movement on or before testDate. Direction 0 is the
      // value the arrival queries use, so a last movement of 0 gives true. -1 is passed as
      // LoadScalar's default, and when that value comes back the comparison gives false.
      return factory.LoadScalar<int>(pList, CreateQuery(factory.SelectMovementDirection, factory.WhereAnimalMovementBefore, factory.OrderByMovementDateDesc), -1) == 0;
    }
    public static int AnimalLocationAt(int animalId, DateTime testDate)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@fkAnimalId", DbType.Int32, animalId);
      pList.Add("@MovementDate", DbType.DateTime, testDate);
      // Returns MovedTo of the latest movement on or before testDate. The -1 passed as default
      // matches the -1 column default for MovedTo.
      return factory.LoadScalar<int>(pList, CreateQuery(factory.SelectMovedTo, factory.WhereAnimalMovementBefore, factory.OrderByMovementDateDesc), -1) ;
    }
    public static DateTime AnimalArrival(int animalId)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@AnimalId", DbType.Int32, animalId);
      pList.Add("@MovementDirection", DbType.Int32, 0);
      // The order is descending, so the first row is the most recent arrival (direction 0), not
      // the first one. BLANK_DATE is passed as the default.
      return factory.LoadScalar<DateTime>(pList, CreateQuery(factory.SelectMovementDate, factory.WhereAnimalDirection, factory.OrderByMovementDateDesc ), Constants.BLANK_DATE);
    }
    public static DateTime AnimalDeparture(int animalId)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@AnimalId", DbType.Int32, animalId);
      pList.Add("@MovementDirection", DbType.Int32, 1);
      // With direction 1 and descending order, the first row is the most recent departure.
      return factory.LoadScalar<DateTime>(pList, CreateQuery(factory.SelectMovementDate, factory.WhereAnimalDirection, factory.OrderByMovementDateDesc), Constants.BLANK_DATE);
    }
    public static int CountAnimal(int animalId)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@fkAnimalId", DbType.Int32, animalId);
      // SelectCount only joins CattleEvent, which is enough because WhereAnimal reads
      // CattleEvent.fkAnimalId.
      return factory.LoadScalar<int>(pList, CreateQuery(factory.SelectCount, factory.WhereAnimal), 0);
    }
    public static int CountArrivals(int animalId)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@AnimalId", DbType.Int32, animalId);
      pList.Add("@MovementDirection", DbType.Int32, 0);
      return factory.LoadScalar<int>(pList, CreateQuery(factory.SelectCount, factory.WhereAnimalDirection), 0);
    }
    public static decimal SumHaulageAnimal(int animalId)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@fkAnimalId", DbType.Int32, animalId);
      // Sums HaulageCost over all of the animal's transport rows, with 0m passed as the default.
      return factory.LoadScalar<decimal>(pList, CreateQuery(factory.SelectSumHaulageCost, factory.WhereAnimal), 0m);
    }
    public static Dictionary<object, int> CountBetweenGroupByEventType(DateTime from, DateTime to)
    {
      DbParameterList pList = new DbParameterList();
      pList.Add("@From", DbType.DateTime, from);
      pList.Add("@To", DbType.DateTime, to.AddHours(6));
      // Each group yields an EventType value and its Qty count. "EventType" names the column
      // LoadCountCollection is given for the dictionary key.
      return factory.LoadCountCollection(pList, CreateQuery(factory.SelectCountEventType, factory.WhereMovementBetween, factory.GroupByEventType), "EventType");
    }

    /// <summary>
    /// Reads and writes use the same column list; ConcurrencyId, which DbTableSetup creates, is not
    /// in it.
    /// </summary>
    public override string[] DbSelectColumns => DbModifyColumns;
    public override string[] DbModifyColumns => new[] { "fkEventId", "MovedFrom", "MovedTo", "MovementDate", "Haulier", "HaulierRegNo", "HaulageCost", "MovementDirection", "SbesDisposal" };
    /// <summary>
    /// Lists this table first, followed by the event and animal tables it relates to.
    /// </summary>
    public override string[] DbTableHierarchy => new[] { DbTableName, new EventFactory().DbTableName, new AnimalFactory().DbTableName };
    public override string DbTableName => "CattleTransport";
    public override string DbKeyColumn => "fkEventId";

    public override string SelectAll
    {
      get
      {
        // Fresh factory instances are created here only to read their table names, key columns and
        // column lists.
        var AnimalFactory = new AnimalFactory();
        var AnimalExtraFactory = new AnimalExtraFactory();
        var EventFactory = new EventFactory();
        List<DataFactorySelectArgs> SelectTables = new List<DataFactorySelectArgs>
        {
         new DataFactorySelectArgs(DbTableName, DbSelectColumns),
         new DataFactorySelectArgs(EventFactory.DbTableName, EventFactory.DbSelectColumns),
         new DataFactorySelectArgs(AnimalFactory.DbTableName, AnimalFactory.DbSelectColumns),
         new DataFactorySelectArgs(AnimalExtraFactory.DbTableName, AnimalExtraFactory.DbSelectColumns)
        };
        // Joins CattleTransport.fkEventId to the event key, fkAnimalId to the animal key, and
        // AnimalId to the extra animal key. The Where fragments refer to these tables by name.
        List<DataFactoryJoinArgs> FromJoins = new List<DataFactoryJoinArgs>
        {
         new DataFactoryJoinArgs(EventFactory.DbTableName, DbKeyColumn, EventFactory.DbKeyColumn),
         new DataFactoryJoinArgs(AnimalFactory.DbTableName, "fkAnimalId", AnimalFactory.DbKeyColumn),
         new DataFactoryJoinArgs(AnimalExtraFactory.DbTableName, "AnimalId", AnimalExtraFactory.DbKeyColumn)
        };
        // This SELECT uses the same joins as FROM below, but lists columns from all four tables so
        // a whole Transport can be built from one row.
        return $"SELECT {SelectStatement(SelectTables)} FROM {FromStatement(DbTableName,FromJoins)}";
      }
    }
    public override string SelectCount
    {
      get
      {
        var EventFactory = new EventFactory();
        // Counts rows of CattleTransport joined only to CattleEvent, which is enough for filters
        // on those two tables.
        return $"SELECT COUNT([fkEventId]) AS Qty FROM [{DbTableName}] INNER JOIN [{EventFactory.DbTableName}] ON [{DbTableName}].[{DbKeyColumn}] = [{EventFactory.DbTableName}].[{EventFactory.DbKeyColumn}]";
      }
    }
    public string SelectMovementDate => $"SELECT [CattleTransport].[MovementDate] {FROM}";
    public string SelectMovementDirection => $"SELECT [CattleTransport].[MovementDirection] {FROM}";
    public string SelectCountEventType
    {
      get
      {
        var EventFactory = new EventFactory();
        // Has no GROUP BY of its own, so it must be followed by GroupByEventType after a Where
        // fragment, as CountBetweenGroupByEventType does.
        return $"SELECT [EventType], COUNT([fkEventId]) AS Qty FROM [{DbTableName}] INNER JOIN [{EventFactory.DbTableName}] ON [{DbTableName}].[{DbKeyColumn}] = [{EventFactory.DbTableName}].[{EventFactory.DbKeyColumn}]";
      }
    }
    public string SelectSumHaulageCost => $"SELECT SUM([HaulageCost]) {FROM}";
    public string SelectMovedTo => $"SELECT [CattleTransport].[MovedTo] {FROM}";

    /// <summary>
    /// Provides the same join chain as SelectAll for the single-column selects; the text begins
    /// with a space.
    /// </summary>
    public string FROM
    {
      get
      {
        var AnimalFactory = new AnimalFactory();
        var AnimalExtraFactory = new AnimalExtraFactory();
        var EventFactory = new EventFactory();
        List<DataFactoryJoinArgs> FromJoins = new List<DataFactoryJoinArgs>
        {
         new DataFactoryJoinArgs(EventFactory.DbTableName, DbKeyColumn, EventFactory.DbKeyColumn),
         new DataFactoryJoinArgs(AnimalFactory.DbTableName, "fkAnimalId", AnimalFactory.DbKeyColumn),
         new DataFactoryJoinArgs(AnimalExtraFactory.DbTableName, "AnimalId", AnimalExtraFactory.DbKeyColumn)
        };
        return $" FROM {FromStatement(DbTableName, FromJoins)}";
      }
    }

    //where
    public string WhereAnimal => "WHERE [CattleEvent].[fkAnimalId] = @fkAnimalId";
    public string WhereAnimalDirection => "WHERE [CattleEvent].[fkAnimalId] = @AnimalId AND [CattleTransport].[MovementDirection] = @MovementDirection";
    public string WhereMovementSince => "WHERE [CattleTransport].[MovementDate] >= @From";
    public string WhereMovementSinceDirection => "WHERE [CattleTransport].[MovementDate] >= @From AND [CattleTransport].[MovementDirection] = @MovementDirection";
    public string WhereMovementBetween => "WHERE [CattleTransport].[MovementDate] >= @From AND [CattleTransport].[MovementDate] <= @To";
    public string WhereMovementBetweenDirection => "WHERE [CattleTransport].[MovementDate] >= @From AND [CattleTransport].[MovementDate] <= @To AND [CattleTransport].[MovementDirection] = @MovementDirection";
    /// <summary>
    /// The bound is inclusive, so a movement dated exactly at testDate counts as already made.
    /// </summary>
    public string WhereAnimalMovementBefore => "WHERE  [CattleEvent].[fkAnimalId] = @fkAnimalId AND [CattleTransport].[MovementDate] <= @MovementDate";
    public string WhereAnimalMovementBetween => "WHERE [CattleEvent].[fkAnimalId] = @AnimalId AND [CattleTransport].[MovementDate] >= @From AND [CattleTransport].[MovementDate] <= @To";
    public string WhereEventType => "WHERE [CattleEvent].[EventType] = @EventType";
    public string WhereEventTypeSince => "WHERE [CattleEvent].[EventType] = @EventType AND [CattleTransport].[MovementDate] >= @From";
    public string WhereEventTypeBetween => "WHERE [CattleEvent].[EventType] = @EventType AND [CattleTransport].[MovementDate] >= @From AND [CattleTransport].[MovementDate] <= @To";
    /// <summary>
    /// EventType ascending breaks ties between movements with the same date, so scalar queries that
    /// take the first row pick a fixed one.
    /// </summary>
    public string OrderByMovementDateDesc => "ORDER BY [CattleTransport].[MovementDate] DESC, [CattleEvent].[EventType] ASC";
    public string GroupByEventType => "GROUP BY [CattleEvent].[EventType]";

    //table setup and update
    public static void DbTableSetup(PhsDbBuilder builder)
    {
    // MovedFrom, MovedTo and Haulier default to -1, and MovementDirection defaults to 1, the value
    // the departure queries use.
    builder.AddTable(factory.DbTableName,
       new List<PhsDbColumn> {
         PhsDbColumn.CreateInt32        ("fkEventId", true),
         PhsDbColumn.CreateInt32        ("MovedFrom", -1),
         PhsDbColumn.CreateInt32        ("MovedTo", -1),
         PhsDbColumn.CreateDateTime     ("MovementDate"),
         PhsDbColumn.CreateInt32        ("Haulier", -1),
         PhsDbColumn.CreateString       ("HaulierRegNo", 20, ""),
         PhsDbColumn.CreateDecimal      ("HaulageCost", 24, 6, 0),
         PhsDbColumn.CreateInt32        ("MovementDirection", 1)
        });
      // SbesDisposal and ConcurrencyId are added with separate AddColumn calls after the base
      // table definition.
      builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("SbesDisposal", 0));
      builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
    }
    /// <summary>
    /// Links CattleTransport.fkEventId to CattleEvent.EventId, the same pair SelectAll and
    /// SelectCount join on.
    /// </summary>
    public static void DbRelationshipSetup(PhsDbBuilder builder) => builder.AddForeignKey("CattleTransport_CattleEvent_FK", "CattleEvent", "EventId", "CattleTransport", "fkEventId");
  }
}
