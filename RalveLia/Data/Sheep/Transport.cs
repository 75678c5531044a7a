using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// A sheep event that moves animals on or off the farm; the movement details are kept in
    /// SheepTransport beside the base event row. Death, Sale, Purchase, Found, Missing and Movement
    /// build on it.
    /// </summary>
    public class Transport : Event
    {
        protected int movedFrom;
        protected int movedTo;
        protected DateTime movementDate;
        protected int haulier;
        protected string haulierRegNo;
        protected decimal haulageCost;
        protected int movementDirection;
        protected int exemptionCode;
        protected bool destinationSeparationUnit;
        protected DateTime loadingDate;
        protected string loadingTime;
        protected string departureTime;
        protected int journeyDuration;
        protected DateTime unloadingDate;
        protected string unloadingTime;
        protected int haulierType;
        protected DateTime transitDate;
        protected bool withinBusiness;

        public Transport()
        {
            movedFrom = -1;
            movedTo = -1;
            movementDate = Constants.BLANK_DATE;
            haulier = -1;
            haulierRegNo = string.Empty;
            haulageCost = 0;
            movementDirection = 1;
            exemptionCode = 0;
            destinationSeparationUnit = false;
            loadingDate = Constants.BLANK_DATE;
            loadingTime = string.Empty;
            departureTime = string.Empty;
            journeyDuration = 0;
            unloadingDate = Constants.BLANK_DATE;
            unloadingTime = string.Empty;
            haulierType = -1;
            transitDate = Constants.BLANK_DATE;
        }

        [IsContactLocation(true)]
        public int MovedFrom { get { return movedFrom; } set { if (movedFrom == value) { return; } movedFrom = value; dirty = true; } }
        [IsContactLocation(true)]
        public int MovedTo { get { return movedTo; } set { if (movedTo == value) { return; } movedTo = value; dirty = true; } }
        public DateTime MovementDate { get { return movementDate; } set { if (movementDate == value) { return; } movementDate = value; dirty = true; } }
        [IsContactPerson(true)]
        public int Haulier { get { return haulier; } set { if (haulier == value) { return; } haulier = value; dirty = true; } }
        public string HaulierRegNo { get { return haulierRegNo; } set { if (haulierRegNo == value) { return; } haulierRegNo = value; dirty = true; } }
        public decimal HaulageCost { get { return haulageCost; } set { if (haulageCost == value) { return; } haulageCost = value; dirty = true; } }
        public int MovementDirection { get { return movementDirection; } set { if (movementDirection == value) { return; } movementDirection = value; dirty = true; } }
        public int ExemptionCode { get { return exemptionCode; } set { if (exemptionCode == value) { return; } exemptionCode = value; dirty = true; } }
        public bool DestinationSeparationUnit { get { return destinationSeparationUnit; } set { if (destinationSeparationUnit == value) { return; } destinationSeparationUnit = value; dirty = true; } }
        public DateTime LoadingDate { get { return loadingDate; } set { if (loadingDate == value) { return; } loadingDate = value; dirty = true; } }
        public string LoadingTime { get { return loadingTime; } set { if (loadingTime == value) { return; } loadingTime = value; dirty = true; } }
        public string DepartureTime { get { return departureTime; } set { if (departureTime == value) { return; } departureTime = value; dirty = true; } }
        public int JourneyDuration { get { return journeyDuration; } set { if (journeyDuration == value) { return; } journeyDuration = value; dirty = true; } }
        public DateTime UnloadingDate { get { return unloadingDate; } set { if (unloadingDate == value) { return; } unloadingDate = value; dirty = true; } }
        public string UnloadingTime { get { return unloadingTime; } set { if (unloadingTime == value) { return; } unloadingTime = value; dirty = true; } }
        public int HaulierType { get { return haulierType; } set { if (haulierType == value) { return; } haulierType = value; dirty = true; } }
        public DateTime TransitDate { get { return transitDate; } set { if (transitDate == value) { return; } transitDate = value; dirty = true; } }

        /// <summary>
        /// A movement between holdings of the same business; sales, purchases and the other transport
        /// events leave it false.
        /// </summary>
        public bool WithinBusiness { get { return withinBusiness; } set { if (withinBusiness == value) { return; } withinBusiness = value; dirty = true; } }

        /// <summary>
        /// The other party's place: where animals coming on came from, or where animals going off
        /// went to.
        /// </summary>
        public int AssociateLocation { get { return movementDirection == (int)Enums.MovementDirection.On ? movedFrom : movedTo; } }

        protected override void DbInsert()
        {
            base.DbInsert();
            new TransportFactory().DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            base.DbUpdate();
            new TransportFactory().DbUpdate(this, Parameters);
        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            movedFrom = (int)reader["MovedFrom"];
            movedTo = (int)reader["MovedTo"];
            movementDate = (DateTime)reader["MovementDate"];
            haulier = (int)reader["Haulier"];
            haulierRegNo = (string)reader["HaulierRegNo"];
            haulageCost = (decimal)reader["HaulageCost"];
            movementDirection = (int)reader["MovementDirection"];
            exemptionCode = (int)reader["ExemptionCode"];
            destinationSeparationUnit = (bool)reader["DestinationSeparationUnit"];
            loadingDate = (DateTime)reader["LoadingDate"];
            loadingTime = (string)reader["LoadingTime"];
            departureTime = (string)reader["DepartureTime"];
            journeyDuration = (int)reader["JourneyDuration"];
            unloadingDate = (DateTime)reader["UnloadingDate"];
            unloadingTime = (string)reader["UnloadingTime"];
            haulierType = (int)reader["HaulierType"];
            transitDate = (DateTime)reader["TransitDate"];
            withinBusiness = (bool)reader["WithinBusiness"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@MovedFrom", DbType.Int32).Value = movedFrom;
            cmd.AddParameter("@MovedTo", DbType.Int32).Value = movedTo;
            cmd.AddParameter("@MovementDate", DbType.DateTime).Value = movementDate;
            cmd.AddParameter("@Haulier", DbType.Int32).Value = haulier;
            cmd.AddParameter("@HaulierRegNo", DbType.String).Value = haulierRegNo;
            cmd.AddParameter("@HaulageCost", DbType.Decimal).Value = haulageCost;
            cmd.AddParameter("@MovementDirection", DbType.Int32).Value = movementDirection;
            cmd.AddParameter("@ExemptionCode", DbType.Int32).Value = exemptionCode;
            cmd.AddParameter("@DestinationSeparationUnit", DbType.Boolean).Value = destinationSeparationUnit;
            cmd.AddParameter("@LoadingDate", DbType.DateTime).Value = loadingDate;
            cmd.AddParameter("@LoadingTime", DbType.String).Value = loadingTime;
            cmd.AddParameter("@DepartureTime", DbType.String).Value = departureTime;
            cmd.AddParameter("@JourneyDuration", DbType.Int32).Value = journeyDuration;
            cmd.AddParameter("@UnloadingDate", DbType.DateTime).Value = unloadingDate;
            cmd.AddParameter("@UnloadingTime", DbType.String).Value = unloadingTime;
            cmd.AddParameter("@HaulierType", DbType.Int32).Value = haulierType;
            cmd.AddParameter("@TransitDate", DbType.DateTime).Value = transitDate;
            cmd.AddParameter("@WithinBusiness", DbType.Boolean).Value = withinBusiness;
        }
    }

    /// <summary>
    /// Data access for SheepTransport rows, joined to SheepEvent on the shared event key.
    /// </summary>
    public class TransportFactory : DataFactory<Transport>
    {
        [ThreadStatic]
        private static TransportFactory _factory = null;
        private static TransportFactory factory { get { return _factory ?? (_factory = new TransportFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static Transport Load(int identifier) { return factory.LoadItem(identifier); }
        public static BatchableList<Transport> LoadAll() { return factory.LoadAllItems(); }
        public static BatchableList<Transport> LoadGroup(string groupId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@GroupId", DbType.String, groupId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereGroup));
        }
        public static BatchableList<Transport> LoadAnimal(int animalId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@fkAnimalId", DbType.Int32, animalId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, EventFactory.WhereAnimal(factory.DbTableName, factory.DbKeyColumn)));
        }

        /// <summary>
        /// One event of each movement group moved on the day in the direction (0 on, 1 off) whose
        /// events hold the animal total between them: the candidates for a Livestock Information
        /// movement.
        /// </summary>
        public static List<Transport> LoadLivestockInformationMatch(DateTime day, int animalTotal, int direction)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@Day", DbType.DateTime, day.Date);
            parameters.Add("@NextDay", DbType.DateTime, day.Date.AddDays(1));
            parameters.Add("@Direction", DbType.Int32, direction);
            parameters.Add("@Total", DbType.Int32, animalTotal);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, "WHERE [SheepTransport].[MovementDirection] = @Direction AND [SheepTransport].[MovementDate] >= @Day AND [SheepTransport].[MovementDate] < @NextDay AND [SheepEvent].[GroupId] IN (SELECT [GroupId] FROM [SheepEvent] GROUP BY [GroupId] HAVING SUM([Qty]) = @Total)"))
                .GroupBy(item => item.GroupId).Select(group => group.First()).ToList();
        }

        public override string[] DbSelectColumns { get { return DbModifyColumns; } }
        public override string[] DbModifyColumns { get { return new string[] { "fkEventId", "MovedFrom", "MovedTo", "MovementDate", "Haulier", "HaulierRegNo", "HaulageCost", "MovementDirection", "ExemptionCode", "DestinationSeparationUnit", "LoadingDate", "LoadingTime", "DepartureTime", "JourneyDuration", "UnloadingDate", "UnloadingTime", "HaulierType", "TransitDate", "WithinBusiness" }; } }
        public override string[] DbTableHierarchy { get { return new string[] { DbTableName, new EventFactory().DbTableName }; } }
        public override string DbTableName { get { return "SheepTransport"; } }
        public override string DbKeyColumn { get { return "fkEventId"; } }
        public override string SelectAll
        {
            get
            {
                var eventFactory = new EventFactory();
                var flockFactory = new FlockFactory();
                var select = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns),
                    new DataFactorySelectArgs(flockFactory.DbTableName, new[] { "FlockName" })
                };
                var joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn)
                };
                return "SELECT " + SelectStatement(select) + " FROM " + FromStatement(DbTableName, joins);
            }
        }
        public string WhereGroup { get { return "WHERE [SheepEvent].[GroupId] = @GroupId"; } }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateInt32("fkEventId", true),
                PhsDbColumn.CreateInt32("MovedFrom", -1),
                PhsDbColumn.CreateInt32("MovedTo", -1),
                PhsDbColumn.CreateDateTime("MovementDate"),
                PhsDbColumn.CreateInt32("Haulier", -1),
                PhsDbColumn.CreateString("HaulierRegNo", 20, ""),
                PhsDbColumn.CreateDecimal("HaulageCost", 24, 6, 0),
                PhsDbColumn.CreateInt32("MovementDirection", 1),
                PhsDbColumn.CreateInt32("ExemptionCode", 0),
                PhsDbColumn.CreateBoolean("DestinationSeparationUnit", false),
                PhsDbColumn.CreateDateTime("LoadingDate"),
                PhsDbColumn.CreateString("LoadingTime", 10, ""),
                PhsDbColumn.CreateString("DepartureTime", 10, ""),
                PhsDbColumn.CreateInt32("JourneyDuration", 0),
                PhsDbColumn.CreateDateTime("UnloadingDate"),
                PhsDbColumn.CreateString("UnloadingTime", 10, ""),
                PhsDbColumn.CreateInt32("HaulierType", -1),
                PhsDbColumn.CreateDateTime("TransitDate"),
                PhsDbColumn.CreateBoolean("WithinBusiness", false)
            });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddForeignKey("SheepTransport_SheepEvent_FK", "SheepEvent", "EventId", "SheepTransport", "fkEventId");
        }
    }
}
