namespace RalveLia.Data.Sheep
{
    using RalveLia.Data.Contacts;
    using RalveLia.Data.Db;
    using RalveLia.Data.Sheep.Interfaces;
    using ValraLin.Data;
    using ValraLin.Data.Db;
    using ValraLin.Data.EntityList;
    using System;
    using System.Data;
    using System.Data.Common;

    /// <summary>
    /// Data Factory Class
    /// </summary>
    public class RelocateFactory : DataFactory<Relocate>
    {
        /// <summary>
        /// Thread Static Cache
        /// </summary>
        [ThreadStatic]
        private static RelocateFactory _factory = null;

        /// <summary>
        /// Cache
        /// </summary>
        private static RelocateFactory factory
        {
            // A lazily created instance is cached per thread because the field is ThreadStatic. It
            // is not used by the insert and update methods below, which build their own factory
            // each time.
            get { return _factory ?? (_factory = new RelocateFactory()); }
        }

        /// <summary>
        /// (ValraLin.Data.CyvirenConnection) The connection
        /// </summary>
        public override PhsConnection DatabaseConnection
        {
            get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        /// <summary>
        /// LoadAll
        /// </summary>
        /// <returns></returns>
        public static BatchableList<Relocate> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<Relocate> LoadAnimal(int animalId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@fkAnimalId", DbType.Int32, animalId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, EventFactory.WhereAnimal(factory.DbTableName, factory.DbKeyColumn)));
        }

        /// <summary>
        /// Gets the columns used when selecting data
        /// </summary>
        public override string[] DbSelectColumns
        {
            get { return DbModifyColumns; }
        }

        /// <summary>
        /// DbModifyColumns
        /// </summary>
        public override string[] DbModifyColumns
        {
            // The order matches what the entity supplies through Parameters. Each name needs a
            // matching "@" parameter there and a reader field in DataReader.
            get 
            { 
                return new string[] 
                {
                    "fkEventId",
                    "MovedFrom",
                    "MovementDate", 
                    "Haulier",
                    "HaulierRegNo",
                    "HaulageCost", 
                    "DestinationSeparationUnit", 
                    "LoadingDate", 
                    "LoadingTime", 
                    "DepartureTime", 
                    "JourneyDuration", 
                    "UnloadingDate", 
                    "UnloadingTime", 
                    "HaulierType",
                    "TransitDate"
                };
            }
        }

        /// <summary>
        /// Joins the relocate row to its SheepEvent row (whose columns the entity reads and whose
        /// [SheepEvent] the Where strings name) and adds FlockName through the event's FlockId.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                var eventsFactory = new EventFactory();
                var flockFactory = new FlockFactory();
                return "SELECT " + SelectStatement(new System.Collections.Generic.List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(eventsFactory.DbTableName, eventsFactory.DbSelectColumns),
                    new DataFactorySelectArgs(flockFactory.DbTableName, new[] { "FlockName" })
                }) + " FROM " + FromStatement(DbTableName, new System.Collections.Generic.List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(eventsFactory.DbTableName, DbKeyColumn, eventsFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn)
                });
            }
        }

        /// <summary>
        /// (string[]) The table hierarchy for deleting
        /// </summary>
        public override string[] DbTableHierarchy
        {
            // Deletion goes from the relocation row to its parent event row, since each relocate
            // row shares the event's id.
            get { return new string[] { DbTableName, (new EventFactory()).DbTableName }; }
        }

        /// <summary>
        /// Gets the Table name used by the factory
        /// </summary>
        public override string DbTableName
        {
            get { return "SheepRelocate"; }
        }

        /// <summary>
        /// Gets the Key column used by the Table
        /// </summary>
        public override string DbKeyColumn
        {
            // The key is the parent event's id, so there is exactly one relocate row per event.
            get { return "fkEventId"; }
        }

        /// <summary>
        /// The relocation columns, with the defaults the Relocate constructor gives.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new System.Collections.Generic.List<PhsDbColumn>
            {
                PhsDbColumn.CreateInt32("fkEventId", true),
                PhsDbColumn.CreateInt32("MovedFrom", -1),
                PhsDbColumn.CreateDateTime("MovementDate"),
                PhsDbColumn.CreateInt32("Haulier", -1),
                PhsDbColumn.CreateString("HaulierRegNo", 20, ""),
                PhsDbColumn.CreateDecimal("HaulageCost", 24, 6, 0),
                PhsDbColumn.CreateBoolean("DestinationSeparationUnit", false),
                PhsDbColumn.CreateDateTime("LoadingDate"),
                PhsDbColumn.CreateString("LoadingTime", 10, ""),
                PhsDbColumn.CreateString("DepartureTime", 10, ""),
                PhsDbColumn.CreateInt32("JourneyDuration", 0),
                PhsDbColumn.CreateDateTime("UnloadingDate"),
                PhsDbColumn.CreateString("UnloadingTime", 10, ""),
                PhsDbColumn.CreateInt32("HaulierType", -1),
                PhsDbColumn.CreateDateTime("TransitDate")
            });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }

    /// <summary>
    /// Relocation Object
    /// </summary>
    public class Relocate : Event, IMovement
    {
        /// <summary>
        /// Construct
        /// </summary>
        public Relocate()
            : base()
        {
            // A value of -1 marks no location, haulier or haulier type chosen, and BLANK_DATE
            // marks an unset date. Empty strings keep the string columns non-null for the casts in
            // DataReader.
            movedFrom = -1;
            movementDate = Constants.BLANK_DATE;
            haulier = -1;
            haulierRegNo = string.Empty;
            haulageCost = 0;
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

        /// <summary>
        /// (int) The value of the property
        /// </summary>
        protected int movedFrom;

        /// <summary>
        /// Moved From
        /// </summary>
        [IsContactLocation(true)]
        public int MovedFrom
        {
            get { return movedFrom; }
            set
            {
                // Set the dirty flag
                if (movedFrom != value)
                {
                    // Record the changes
                    movedFrom = value;
                    // The dirty flag is set only when the value changes, so assigning the same
                    // value leaves the object clean. Every setter below follows this rule.
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (System.DateTime) The value of the property
        /// </summary>
        protected DateTime movementDate;

        /// <summary>
        /// Movement Date
        /// </summary>
        public DateTime MovementDate
        {
            get { return movementDate; }
            set
            {
                // Set the dirty flag
                if (movementDate != value)
                {
                    // Record the changes
                    movementDate = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (int) The value of the property
        /// </summary>
        protected int haulier;

        /// <summary>
        /// Haulier
        /// </summary>
        [IsContactPerson(true)]
        public int Haulier
        {
            get { return haulier; }
            set
            {
                // Set the dirty flag
                if (haulier != value)
                {
                    // Record the changes
                    haulier = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (string) The value of the property
        /// </summary>
        protected string haulierRegNo;

        /// <summary>
        /// Haulier Reg No
        /// </summary>
        public string HaulierRegNo
        {
            get { return haulierRegNo; }
            set
            {
                // Set the dirty flag
                if (haulierRegNo != value)
                {
                    // Record the changes
                    haulierRegNo = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (decimal) The value of the property
        /// </summary>
        protected decimal haulageCost;

        /// <summary>
        /// Haulage Cost
        /// </summary>
        public decimal HaulageCost
        {
            get { return haulageCost; }
            set
            {
                // Set the dirty flag
                if (haulageCost != value)
                {
                    // Record the changes
                    haulageCost = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (bool) The value of the property
        /// </summary>
        protected bool destinationSeparationUnit;

        /// <summary>
        /// Destination Separation Unit
        /// </summary>
        public bool DestinationSeparationUnit
        {
            get { return destinationSeparationUnit; }
            set
            {
                // Set the dirty flag
                if (destinationSeparationUnit != value)
                {
                    // Record the changes
                    destinationSeparationUnit = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (System.DateTime) The value of the property
        /// </summary>
        protected DateTime loadingDate;

        /// <summary>
        /// Loading Date
        /// </summary>
        public DateTime LoadingDate
        {
            get { return loadingDate; }
            set
            {
                // Set the dirty flag
                if (loadingDate != value)
                {
                    // Record the changes
                    loadingDate = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (string) The value of the property
        /// </summary>
        protected string loadingTime;

        /// <summary>
        /// Loading Time
        /// </summary>
        public string LoadingTime
        {
            get { return loadingTime; }
            set
            {
                // Set the dirty flag
                if (loadingTime != value)
                {
                    // Record the changes
                    loadingTime = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (string) The value of the property
        /// </summary>
        protected string departureTime;

        /// <summary>
        /// Departure Time
        /// </summary>
        public string DepartureTime
        {
            get { return departureTime; }
            set
            {
                // Set the dirty flag
                if (departureTime != value)
                {
                    // Record the changes
                    departureTime = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (int) The value of the property
        /// </summary>
        protected int journeyDuration;

        /// <summary>
        /// Journey Duration
        /// </summary>
        public int JourneyDuration
        {
            get { return journeyDuration; }
            set
            {
                // Set the dirty flag
                if (journeyDuration != value)
                {
                    // Record the changes
                    journeyDuration = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (System.DateTime) The value of the property
        /// </summary>
        protected DateTime unloadingDate;

        /// <summary>
        /// Unloading Date
        /// </summary>
        public DateTime UnloadingDate
        {
            get { return unloadingDate; }
            set
            {
                // Set the dirty flag
                if (unloadingDate != value)
                {
                    // Record the changes
                    unloadingDate = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (string) The value of the property
        /// </summary>
        protected string unloadingTime;

        /// <summary>
        /// Unloading Time
        /// </summary>
        public string UnloadingTime
        {
            get { return unloadingTime; }
            set
            {
                // Set the dirty flag
                if (unloadingTime != value)
                {
                    // Record the changes
                    unloadingTime = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (int) The value of the property
        /// </summary>
        protected int haulierType;

        /// <summary>
        /// Haulier Type
        /// </summary>
        public int HaulierType
        {
            get { return haulierType; }
            set
            {
                // Set the dirty flag
                if (haulierType != value)
                {
                    // Record the changes
                    haulierType = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// (System.DateTime) The value of the property
        /// </summary>
        protected DateTime transitDate;

        /// <summary>
        /// Transit Date
        /// </summary>
        public DateTime TransitDate
        {
            get { return transitDate; }
            set
            {
                // Set the dirty flag
                if (transitDate != value)
                {
                    // Record the changes
                    transitDate = value;
                    dirty = true;
                }
            }
        }

        /// <summary>
        /// Location Moved To
        /// </summary>
        public int MovedTo
        {
            // The destination is stored as the base event's location, not as a column of its own.
            get { return base.EventLocation; }
            set { base.EventLocation = value; }
        }

        /// <summary>
        /// (int) Movement direction
        /// </summary>
        public int MovementDirection
        {
            // This is always Off, regardless of field values.
            get { return (int)Enums.MovementDirection.Off; }
        }

        /// <summary>
        /// (bool) Movement within business
        /// </summary>
        public bool WithinBusiness
        {
            // This is always true, so every Relocate counts as a move within the business.
            get { return true; }
        }

        /// <summary>
        /// (int) The associated location for the movement
        /// </summary>
        public int AssociateLocation
        {
            // The associated location is the destination. MovedFrom is not used here.
            get { return MovedTo; }
        }

        /// <summary>
        /// DbInsert
        /// </summary>
        protected override void DbInsert()
        {
            RelocateFactory factory = new RelocateFactory();

            // Insert Parent
            base.DbInsert();

            // The false flag is passed into the framework insert. Its effect is set by
            // DataFactory, so keep it as is unless that behaviour is checked.
            factory.DbInsert(this, Parameters, false);
        }

        /// <summary>
        /// DbUpdate
        /// </summary>
        protected override void DbUpdate()
        {
            RelocateFactory factory = new RelocateFactory();

            // Update Parent
            base.DbUpdate();

            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// DataReader
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            // The base reader fills the event fields, including eventId, before the relocate
            // columns are read.
            base.DataReader(reader);

            // The direct casts throw on DBNull or a mismatched column type, so every one of these
            // columns must be non-null and of the matching type.
            movedFrom = (int)reader["MovedFrom"];
            movementDate = (DateTime)reader["MovementDate"];
            haulier = (int)reader["Haulier"];
            haulierRegNo = (string)reader["HaulierRegNo"];
            haulageCost = (decimal)reader["HaulageCost"];
            destinationSeparationUnit = (bool)reader["DestinationSeparationUnit"];
            loadingDate = (DateTime)reader["LoadingDate"];
            loadingTime = (string)reader["LoadingTime"];
            departureTime = (string)reader["DepartureTime"];
            journeyDuration = (int)reader["JourneyDuration"];
            unloadingDate = (DateTime)reader["UnloadingDate"];
            unloadingTime = (string)reader["UnloadingTime"];
            haulierType = (int)reader["HaulierType"];
            transitDate = (DateTime)reader["TransitDate"];

            // Reading from the database marks the object clean, because the setter-driven dirty
            // flag was bypassed by assigning fields directly.
            AcceptChanges();
        }

        /// <summary>
        /// DataParameters
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            // Every column in DbModifyColumns needs a parameter of the same name, so a new column
            // must be added both here and in that list.
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@MovedFrom", DbType.Int32).Value = movedFrom;
            cmd.AddParameter("@MovementDate", DbType.DateTime).Value = movementDate;
            cmd.AddParameter("@Haulier", DbType.Int32).Value = haulier;
            cmd.AddParameter("@HaulierRegNo", DbType.String).Value = haulierRegNo;
            cmd.AddParameter("@HaulageCost", DbType.Decimal).Value = haulageCost;
            cmd.AddParameter("@DestinationSeparationUnit", DbType.Boolean).Value = destinationSeparationUnit;
            cmd.AddParameter("@LoadingDate", DbType.DateTime).Value = loadingDate;
            cmd.AddParameter("@LoadingTime", DbType.String).Value = loadingTime;
            cmd.AddParameter("@DepartureTime", DbType.String).Value = departureTime;
            cmd.AddParameter("@JourneyDuration", DbType.Int32).Value = journeyDuration;
            cmd.AddParameter("@UnloadingDate", DbType.DateTime).Value = unloadingDate;
            cmd.AddParameter("@UnloadingTime", DbType.String).Value = unloadingTime;
            cmd.AddParameter("@HaulierType", DbType.Int32).Value = haulierType;
            cmd.AddParameter("@TransitDate", DbType.DateTime).Value = transitDate;
        }
    }
}
