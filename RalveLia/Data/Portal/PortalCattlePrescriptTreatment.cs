/*
 * Stores and loads records of cattle treatment deliveries: the item class tracks edits to its
 * fields, and the factory builds the SQL, schema and bulk operations for the
 * PortalCattlePrescriptTreatment table. Reads go through SelectAll, whose joined rows DataReader
 * unpacks into one item, an optional Animal and a prescription name. Writes go through DbInsert,
 * DbUpdate and DbDelete, each of which creates a new factory and passes the Parameters callback to
 * bind the seven modify columns. The static helpers share one cached factory per thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Portal.Interfaces;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;


namespace RalveLia.Data.Portal
{
    /// <summary>
    /// Represents a record of a cattle treatment delivery
    /// </summary>
    public class PortalCattlePrescriptTreatment
        : DataItem, IPortalCattleDataItem
    {
        /// <summary>
        /// Ids start at -1, which matches the -1 defaults that DbTableSetup gives the
        /// AdministeredBy and PrescriptionId columns, and strings start empty rather than null.
        /// </summary>
        public PortalCattlePrescriptTreatment()
            : base()
        {
            Animal = null;
            prescriptTreatmentId = (-1);
            animalEartag = string.Empty;
            animalEid = string.Empty;
            treatmentDate = Constants.BLANK_DATE;
            administeredBy = (-1);
            prescriptionId = (-1);
            treatmentNote = string.Empty;
            actionCount = 0;
        }

        /// <summary>
        /// Set only by DataReader, and only when the joined row has an AnimalId, so it stays null
        /// for new items and for treatments whose eartag matched no animal.
        /// </summary>
        public Animal Animal { get; set; } // helper object

        protected int prescriptTreatmentId;
        protected string animalEartag;
        protected string animalEid;
        protected DateTime treatmentDate;
        protected int administeredBy;
        protected int prescriptionId;
        protected string treatmentNote;
        protected int actionCount;

        #region Data Item Overrides

        /// <summary>
        /// The setter writes the key without setting dirty, unlike the column properties below.
        /// </summary>
        public override int PrimaryKey
        {
            get
            {
                return (prescriptTreatmentId);
            }
            set
            {
                prescriptTreatmentId = value;
            }
        }

        /// <summary>
        /// A read-only view of the same key, so callers outside the base class cannot change it
        /// through this name.
        /// </summary>
        public int PrescriptTreatmentId
        {
            get
            {
                return (prescriptTreatmentId);
            }
        }

        public string AnimalEartag
        {
            get
            {
                return (animalEartag);
            }
            set
            {
                // Assigning the current value returns early, so setting AnimalEartag to "A1" when
                // it is already "A1" leaves dirty unchanged; every column setter below follows the
                // same pattern.
                if (animalEartag == value)
                {
                    return;
                }

                animalEartag = value;
                dirty = true;
            }
        }

        public string AnimalEid
        {
            get
            {
                return (animalEid);
            }
            set
            {
                if (animalEid == value)
                {
                    return;
                }

                animalEid = value;
                dirty = true;
            }
        }

        public DateTime TreatmentDate
        {
            get
            {
                return (treatmentDate);
            }
            set
            {
                if (treatmentDate == value)
                {
                    return;
                }

                treatmentDate = value;
                dirty = true;
            }
        }

        public int AdministeredBy
        {
            get
            {
                return (administeredBy);
            }
            set
            {
                if (administeredBy == value)
                {
                    return;
                }

                administeredBy = value;
                dirty = true;
            }
        }

        public int PrescriptionId
        {
            get
            {
                return (prescriptionId);
            }
            set
            {
                if (prescriptionId == value)
                {
                    return;
                }

                prescriptionId = value;
                dirty = true;
            }
        }

        public string TreatmentNote
        {
            get
            {
                return (treatmentNote);
            }
            set
            {
                if (treatmentNote == value)
                {
                    return;
                }

                treatmentNote = value;
                dirty = true;
            }
        }

        public int ActionCount
        {
            get
            {
                return (actionCount);
            }
            set
            {
                if (actionCount == value)
                {
                    return;
                }

                actionCount = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Not stored in this table: it is missing from DbModifyColumns and Parameters, is filled
        /// from the joined MedicalPrescription row, and its setter never sets dirty.
        /// </summary>
        public string PrescriptionName { get; set; }

        protected override void DbInsert()
        {
            // The Parameters method is passed as a callback so the factory can bind column values
            // to the command it builds.
            new PortalCattlePrescriptTreatmentFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new PortalCattlePrescriptTreatmentFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new PortalCattlePrescriptTreatmentFactory().DbDelete(this);
        }

        /// <summary>
        /// Reads columns by name, so the names must match the aliases SelectAll produces; the
        /// direct casts throw if any of the treatment columns comes back as DBNull.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            // The Animal reads the same row, with this item's Concurrency, only when the left join
            // found a matching CattleAnimal row.
            if (!reader.IsDBNull("AnimalId"))
            {
                Animal = new Animal();
                Animal.DataReader(reader, Concurrency);
            }
            prescriptTreatmentId = (int)reader["PrescriptTreatmentId"];
            animalEartag = (string)reader["AnimalEartag"];
            animalEid = (string)reader["AnimalEid"];
            treatmentDate = (DateTime)reader["TreatmentDate"];
            administeredBy = (int)reader["AdministeredBy"];
            prescriptionId = (int)reader["PrescriptionId"];
            treatmentNote = (string)reader["TreatmentNote"];
            actionCount = (int)reader["ActionCount"];
            // Falls back to "Unknown" when no prescription matched, for example when
            // PrescriptionId is still -1.
            PrescriptionName = reader.IsDBNull("PrescriptionName") ? "Unknown" : (string)reader["PrescriptionName"];
            // Runs after the fields are written directly, bypassing the setters, so the loaded
            // values become the item's accepted state.
            AcceptChanges();
        }

        /// <summary>
        /// Binds the same seven columns as DbModifyColumns; the key is not bound here.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@AnimalEartag", DbType.String).Value = animalEartag;
            cmd.AddParameter("@AnimalEid", DbType.String).Value = animalEid;
            cmd.AddParameter("@TreatmentDate", DbType.DateTime).Value = treatmentDate;
            cmd.AddParameter("@AdministeredBy", DbType.Int32).Value = administeredBy;
            cmd.AddParameter("@PrescriptionId", DbType.Int32).Value = prescriptionId;
            cmd.AddParameter("@TreatmentNote", DbType.String).Value = treatmentNote;
            cmd.AddParameter("@ActionCount", DbType.Int32).Value = actionCount;
        }

        #endregion
    }

    public class PortalCattlePrescriptTreatmentFactory 
        : DataFactory<PortalCattlePrescriptTreatment>
    {
        #region Static Factory Methods

        /// <summary>
        /// A field initializer on a ThreadStatic field would run on only one thread, so the factory
        /// property creates the instance lazily on each thread's first use.
        /// </summary>
        [ThreadStatic]
        private static PortalCattlePrescriptTreatmentFactory _factory;

        private static PortalCattlePrescriptTreatmentFactory factory => _factory ?? (_factory = new PortalCattlePrescriptTreatmentFactory());

        /// <summary>
        /// Every query from this factory runs against the farm database connection.
        /// </summary>
        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public static BatchableList<PortalCattlePrescriptTreatment> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static int LoadCount()
        {
            // Returns the row count from the factory's SelectCount query.
            return factory.LoadScalar<int>(null, factory.SelectCount, 0);
        }

        public static int DeleteAll()
        {
            // Removes every row in the table with a statement built for the configured database
            // type, and returns the number of rows the command affected.
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (var cmd = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText =
                        PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);

                    return cmd.ExecuteNonQuery();
                }
            }, Db.Farm.Connection.DbConnection);
        }

        #endregion

        public override string[] DbSelectColumns
        {
            get
            {
                // Key column first, then the modify columns; Union also drops any duplicates.
                return (new[] { DbKeyColumn }).Union(DbModifyColumns).ToArray();
            }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                return new[]
                {
                    "AnimalEartag",
                    "AnimalEid",
                    "TreatmentDate",
                    "AdministeredBy",
                    "PrescriptionId",
                    "TreatmentNote",
                    "ActionCount"
                };
            }
        }

        /// <summary>
        /// Lists this table, then the animal table it joins to.
        /// </summary>
        public override string[] DbTableHierarchy
        {
            get
            {
                return new[]
                {
                    DbTableName,
                    new AnimalFactory().DbTableName
                };
            }
        }

        public override string DbTableName
        {
            get
            {
                return "PortalCattlePrescriptTreatment";
            }
        }

        public override string DbKeyColumn
        {
            get
            {
                return "PrescriptTreatmentId";
            }
        }

        public override string SelectAll
        {
            get
            {
                // Column lists from the animal and animal-extra factories are included so that
                // Animal.DataReader finds its columns in the same row.
                var animal = new AnimalFactory();
                var animalExtra = new AnimalExtraFactory();

                var factoryList = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(animal.DbTableName, animal.DbSelectColumns),
                    new DataFactorySelectArgs(animalExtra.DbTableName, animalExtra.DbSelectColumns)
                };

                // Every join is a LEFT JOIN, so a treatment appears even with no matching animal
                // or prescription, with NULLs in those columns. The animal is matched on eartag,
                // not on an id. PrescriptionName is appended after the generated column list and
                // is read back by name in DataReader.
                return "SELECT " + SelectStatement(factoryList) + ", [MedicalPrescription].[PrescriptionName] " +
                    "FROM ([" + DbTableName + "] LEFT JOIN ([CattleAnimal] LEFT JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra]) " +
                    "ON [" + DbTableName + "].[AnimalEartag] = [CattleAnimal].[Eartag])" +
                    " LEFT JOIN [MedicalPrescription] " +
                    "ON [" + DbTableName + "].[PrescriptionId] = [MedicalPrescription].[PrescriptionId]";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // PrescriptTreatmentId is the auto-increment key. AnimalEid and ConcurrencyId are not
            // in this list but are added just after it with AddColumn.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
                        {
                            PhsDbColumn.CreateAutoIncrement("PrescriptTreatmentId", true),
                            PhsDbColumn.CreateString("AnimalEartag", 20, string.Empty),
                            PhsDbColumn.CreateDateTime("TreatmentDate"),
                            PhsDbColumn.CreateInt32("AdministeredBy", -1),
                            PhsDbColumn.CreateInt32("PrescriptionId", -1),
                            PhsDbColumn.CreateString("TreatmentNote", 255, string.Empty),
                            PhsDbColumn.CreateInt32("ActionCount")
                        });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("AnimalEid", 255, string.Empty));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Indexes AnimalEartag, the column SelectAll uses to join CattleAnimal.
            builder.AddIndex(factory.DbTableName + "_AnimalEartag_Index", factory.DbTableName, "AnimalEartag");
        }
    }
}
