/*
 * Links one crop to a treatment plan and stores the area and growth stage that the plan applies to
 * it. TreatmentPlanCrop keeps only those link values itself and forwards nearly every ICrop member
 * to the wrapped Crop. Its factory loads rows through a query that joins the link table to the
 * crop and field tables, so DataReader can fill both the Crop and the link from one row. Saving
 * writes only the link columns, taking fkCropId from the Crop. The setup methods describe the
 * table, its foreign keys and an index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Land.Interfaces;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// RalveLia Land TreatmentPlanCrop data.
    /// </summary>
    public class TreatmentPlanCrop : DataItem, ICrop
    {
        #region Constructors

        /// <summary>
        /// Create a new instance of a TreatmentPlanCrop item.
        /// </summary>
        public TreatmentPlanCrop()
        {
            // A fresh Crop gives the forwarding members an object to use; the link's own ids stay
            // -1 until DataReader fills them from a loaded row.
            Crop = new Crop();

            treatmentPlanCropId = -1;
            fkTreatmentPlanId = -1;
            treatmentPlanArea = 0;
            treatmentPlanGrowthStage = string.Empty;

        }

        /// <summary>
        /// Create a new instance of a TreatmentPlanCrop item using a crop as base.
        /// </summary>
        public TreatmentPlanCrop(Crop crop)
        {
            // The given crop becomes the Crop property that all forwarding members read and write;
            // passing null would make each of them throw.
            Crop = crop;

            treatmentPlanCropId = -1;
            fkTreatmentPlanId = -1;
            treatmentPlanArea = 0;
            treatmentPlanGrowthStage = string.Empty;

        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Get/set the primary key value.
        /// </summary>
        public override int PrimaryKey
        {
            // PrimaryKey and TreatmentPlanCropId share one field, so setting PrimaryKey changes
            // the id that TreatmentPlanCropId reports.
            get { return treatmentPlanCropId; }
            set { treatmentPlanCropId = value; }
        }

        /// <summary>
        ///  Get the TreatmentPlanCropId value.
        /// </summary>
        public int TreatmentPlanCropId
        {
            get { return treatmentPlanCropId; }
        }

        /// <summary>
        ///  Get/set the FkTreatmentPlanId value.
        /// </summary>
        public int TreatmentPlanId
        {
            // The public name is TreatmentPlanId, but the value is stored in and read from the
            // fkTreatmentPlanId column.
            get { return fkTreatmentPlanId; }
            set
            {
                // Each of the link's own setters returns early on an equal value, so only a real
                // change marks the item dirty: setting TreatmentPlanArea to 2.5 when it already
                // holds 2.5 leaves dirty as it was.
                if (fkTreatmentPlanId == value) return;
                fkTreatmentPlanId = value;
                dirty = true;
            }
        }

        /// <summary>
        ///  Get/set the TreatmentPlanArea value.
        /// </summary>
        public decimal TreatmentPlanArea
        {
            get { return treatmentPlanArea; }
            set
            {
                if (treatmentPlanArea == value) return;
                treatmentPlanArea = value;
                dirty = true;
            }
        }

        /// <summary>
        ///  Get/set the TreatmentPlanGrowthStage value.
        /// </summary>
        public string TreatmentPlanGrowthStage
        {
            get { return treatmentPlanGrowthStage; }
            set
            {
                if (treatmentPlanGrowthStage == value) return;
                treatmentPlanGrowthStage = value;
                dirty = true;
            }
        }

        /// <summary>
        /// From here the ICrop members pass through to Crop; setting them changes the Crop only,
        /// does not touch this item's dirty flag, and saving this item does not store them.
        /// </summary>
        public int FieldId => Crop.FieldId;

        public string FieldName
        {
            get => Crop.FieldName;
            set => Crop.FieldName = value;
        }

        public string FieldNotes
        {
            get => Crop.FieldNotes;
            set => Crop.FieldNotes = value;
        }

        public int Holding
        {
            get => Crop.Holding;
            set => Crop.Holding = value;
        }

        public string OsGridReference
        {
            get => Crop.OsGridReference;
            set => Crop.OsGridReference = value;
        }

        public string NgFieldNumber
        {
            get => Crop.NgFieldNumber;
            set => Crop.NgFieldNumber = value;
        }

        public int NvZone
        {
            get => Crop.NvZone;
            set => Crop.NvZone = value;
        }

        public int SoilType
        {
            get => Crop.SoilType;
            set => Crop.SoilType = value;
        }

        public int SoilCategory
        {
            get => Crop.SoilCategory;
            set => Crop.SoilCategory = value;
        }

        public decimal TotalArea
        {
            get => Crop.TotalArea;
            set => Crop.TotalArea = value;
        }

        public decimal CroppableArea
        {
            get => Crop.CroppableArea;
            set => Crop.CroppableArea = value;
        }

        public decimal SpreadableArea
        {
            get => Crop.SpreadableArea;
            set => Crop.SpreadableArea = value;
        }

        public decimal SpreadableAreaOrganic
        {
            get => Crop.SpreadableAreaOrganic;
            set => Crop.SpreadableAreaOrganic = value;
        }

        public decimal SprayableArea
        {
            get => Crop.SprayableArea;
            set => Crop.SprayableArea = value;
        }

        public int Watercourse
        {
            get => Crop.Watercourse;
            set => Crop.Watercourse = value;
        }

        /// <summary>
        /// Acre values are read-only and come straight from the Crop's own figures.
        /// </summary>
        public decimal TotalAcres => Crop.TotalAcres;

        public decimal CroppableAcres => Crop.CroppableAcres;

        public decimal SpreadableAcres => Crop.SpreadableAcres;

        public decimal SpreadableAcresOrganic => Crop.SpreadableAcresOrganic;

        public decimal SprayableAcres => Crop.SprayableAcres;

        /// <summary>
        /// The designation comes from a method call on the Crop, so it is recomputed on each read.
        /// </summary>
        public string FieldFullDesignation => Crop.FullDesignation();


        /// <summary>
        /// Assigning a different Crop does not mark this item dirty, yet the next insert or update
        /// writes that crop's CropId as fkCropId.
        /// </summary>
        public Crop Crop { get; set; }

        public int DataMode
        {
            get => Crop.DataMode;
            set => Crop.DataMode = value;
        }

        public int CropStatus
        {
            get => Crop.CropStatus;
            set => Crop.CropStatus = value;
        }

        /// <summary>
        /// This read-only id is the value that Parameters writes as fkCropId.
        /// </summary>
        public int CropId => Crop.CropId;

        public int CroppingYear
        {
            get => Crop.CroppingYear;
            set => Crop.CroppingYear = value;
        }

        public int GrassManagement
        {
            get => Crop.GrassManagement;
            set => Crop.GrassManagement = value;
        }

        public decimal FinalYield
        {
            get => Crop.FinalYield;
            set => Crop.FinalYield = value;
        }

        public string CropNotes
        {
            get => Crop.CropNotes;
            set => Crop.CropNotes = value;
        }

        public bool CropNvz
        {
            get => Crop.CropNvz;
            set => Crop.CropNvz = value;
        }

        public int PreviousCrop
        {
            get => Crop.PreviousCrop;
            set => Crop.PreviousCrop = value;
        }

        public decimal Sns
        {
            get => Crop.Sns;
            set => Crop.Sns = value;
        }

        public string SnsMethod
        {
            get => Crop.SnsMethod;
            set => Crop.SnsMethod = value;
        }

        public decimal NitrogenRequirement
        {
            get => Crop.NitrogenRequirement;
            set => Crop.NitrogenRequirement = value;
        }

        public int CropType
        {
            get => Crop.CropType;
            set => Crop.CropType = value;
        }

        public string CropVariety
        {
            get => Crop.CropVariety;
            set => Crop.CropVariety = value;
        }

        public decimal CropArea
        {
            get => Crop.CropArea;
            set => Crop.CropArea = value;
        }

        public DateTime CropDate
        {
            get => Crop.CropDate;
            set => Crop.CropDate = value;
        }

        public decimal ExpectedYield
        {
            get => Crop.ExpectedYield;
            set => Crop.ExpectedYield = value;
        }

        public bool MillingWheat
        {
            get => Crop.MillingWheat;
            set => Crop.MillingWheat = value;
        }

        public bool PaperSludge
        {
            get => Crop.PaperSludge;
            set => Crop.PaperSludge = value;
        }

        public int GrassCuts
        {
            get => Crop.GrassCuts;
            set => Crop.GrassCuts = value;
        }

        public bool NoFertiliser
        {
            get => Crop.NoFertiliser;
            set => Crop.NoFertiliser = value;
        }

        public bool IsCropActive => Crop.IsCropActive;

        public int Genus => Crop.Genus;

        public int CropDiversification => Crop.CropDiversification;

        #endregion

        #region DataItem Overrides

        /// <summary>
        /// Called from the parent Save() method; Insert the object
        /// data values into the database.
        /// </summary>
        protected override void DbInsert()
        {
            var factory = new TreatmentPlanCropFactory();
            factory.DbInsert(this, Parameters, true);
        }

        /// <summary>
        /// Called from the parent Save() method; Update the object
        /// data values into the database.
        /// </summary>
        protected override void DbUpdate()
        {
            var factory = new TreatmentPlanCropFactory();
            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Called from the parent Delete() method; Remove the object
        /// data values from the database.
        /// </summary>
        protected override void DbDelete()
        {
            new TreatmentPlanCropFactory().DbDelete(this);
        }

        /// <summary>
        /// Called from the parent LoadCustom() method; Transfer
        /// the DataReader results to internal object variables.
        /// Typically called from the Factory as a new object is
        /// created.
        /// </summary>
        /// <param name="reader">The SqlDataReader object</param>
        public override void DataReader(DbDataReader reader)
        {
            // The Crop reads its own columns first from the same joined row, with this item's
            // Concurrency passed along; this item then reads the four link columns, and
            // AcceptChanges runs only after every field is set.
            Crop.DataReader(reader, Concurrency);

            treatmentPlanCropId = (int)reader[nameof(TreatmentPlanCropId)];
            // The casts need non-null int, decimal and string values; a DBNull in any of these
            // columns throws during the load.
            fkTreatmentPlanId = (int)reader["fkTreatmentPlanId"];
            treatmentPlanArea = (decimal)reader[nameof(TreatmentPlanArea)];
            treatmentPlanGrowthStage = (string)reader[nameof(TreatmentPlanGrowthStage)];
            AcceptChanges();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Load the class parameters into a command object in preparation for an insert or update
        /// operation.
        /// </summary>
        /// <param name="cmd">An <see cref="DbCommand" /> object</param>
        private void Parameters(DbCommand cmd)
        {

            // The parameter names match DbModifyColumns one for one; fkCropId must name an
            // existing LandCrop row to satisfy the foreign key declared in DbRelationshipSetup.
            cmd.AddParameter("@fkTreatmentPlanId", DbType.Int32).Value = fkTreatmentPlanId;
            cmd.AddParameter("@fkCropId", DbType.Int32).Value = Crop.CropId;
            cmd.AddParameter("@TreatmentPlanArea", DbType.Decimal).Value = treatmentPlanArea;
            cmd.AddParameter("@TreatmentPlanGrowthStage", DbType.String).Value = treatmentPlanGrowthStage;
        }
        #endregion

        #region Class Data

        private int treatmentPlanCropId;
        private int fkTreatmentPlanId;
        private decimal treatmentPlanArea;
        private string treatmentPlanGrowthStage;

        #endregion

    }

    /// <summary>
    /// Object factory for TreatmentPlanCrop class objects.
    /// </summary>
    public class TreatmentPlanCropFactory : DataFactory<TreatmentPlanCrop>
    {
        #region Private Implementation

        [ThreadStatic] private static TreatmentPlanCropFactory _factory;
        private static TreatmentPlanCropFactory factory { get; } = _factory ?? (_factory = new TreatmentPlanCropFactory());

        #endregion

        #region DataFactory overrides

        /// <summary>
        /// Get the database connection
        /// </summary>
        public override PhsConnection DatabaseConnection =>
            Db.Farm.Connection.DbConnection;

        #endregion


        #region Load Methods

        /// <summary>
        /// Loads a treatment plan.
        /// </summary>
        /// <param name="treatmentPlanId"></param>
        public static BatchableList<TreatmentPlanCrop> LoadPlan(int treatmentPlanId)
        {
            // The plan id is bound as Int32 and combined with SelectAll and WherePlan, so the list
            // holds only that plan's rows, each with its joined crop and field columns.
            var args = new DbParameterList();
            args.Add("@fkTreatmentPlanId", DbType.Int32).Value = treatmentPlanId;

            return factory.Load(args, new[] { factory.SelectAll, factory.WherePlan });
        }

        #endregion


        #region DbTable Factory Overrides
        /// <summary>
        /// The key comes first, then the modify columns, and Union drops any repeat:
        /// TreatmentPlanCropId, fkTreatmentPlanId, fkCropId, TreatmentPlanArea,
        /// TreatmentPlanGrowthStage.
        /// </summary>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();


        /// <summary>
        /// Gets the list of database modification columns.
        /// </summary>
        public override string[] DbModifyColumns => new[]
        {
            "fkTreatmentPlanId",
            "fkCropId", 
            nameof(TreatmentPlanCrop.TreatmentPlanArea),
            nameof(TreatmentPlanCrop.TreatmentPlanGrowthStage)
        };

        /// <summary>
        /// The tables are listed in the same order as the chain that SelectAll joins: this table,
        /// then the crop table, then the field table.
        /// </summary>
        public override string[] DbTableHierarchy => new[]
        {
            DbTableName, 
            new CropFactory().DbTableName,
            new FieldFactory().DbTableName,
        };

        /// <summary>
        /// The key column is named after the TreatmentPlanCropId property, and DataReader reads it
        /// through nameof, so renaming that property also renames the column both use.
        /// </summary>
        public override string DbTableName => "LandTreatmentPlanCrop";
        public override string DbKeyColumn => nameof(TreatmentPlanCrop.TreatmentPlanCropId);

        /// <summary>
        /// Columns are taken from all three tables; the crop table is joined where fkCropId equals
        /// its key, then the field table where fkFieldId equals the field key. Each read builds new
        /// factories and a new string.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                var fieldFactory = new FieldFactory();
                var cropFactory = new CropFactory();

                var columns = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(fieldFactory.DbTableName, fieldFactory.DbSelectColumns),
                    new DataFactorySelectArgs(cropFactory.DbTableName, cropFactory.DbSelectColumns)
                };

                var joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(cropFactory.DbTableName, "fkCropId", cropFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(fieldFactory.DbTableName, "fkFieldId",
                        fieldFactory.DbKeyColumn)
                };

                return $"SELECT {SelectStatement(columns)} FROM {FromStatement(DbTableName, joins)}";
            }
        }

        #endregion

        #region Where Clauses


        /// <summary>
        /// where Plan
        /// </summary>
        public string WherePlan => $"WHERE [{factory.DbTableName}].[fkTreatmentPlanId] = @fkTreatmentPlanId";


        #endregion

        /// <summary>
        /// Creates an auto-increment key, both foreign-key columns defaulting to -1, and
        /// TreatmentPlanArea as a decimal with precision 24 and scale 6, defaulting to zero.
        /// </summary>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
            {
                CyvirenDb.CyvirenDbColumn.CreateAutoIncrement(nameof(TreatmentPlanCrop.TreatmentPlanCropId), true),
                CyvirenDb.CyvirenDbColumn.CreateInt32("fkTreatmentPlanId", -1),
                CyvirenDb.CyvirenDbColumn.CreateInt32("fkCropId", -1),

                CyvirenDb.CyvirenDbColumn.CreateDecimal(nameof(TreatmentPlanCrop.TreatmentPlanArea), 24, 6, decimal.Zero),

            });
            // The growth stage is added as a separate string column of length 10 and ConcurrencyId
            // as a string of length 32, both empty by default.
            builder.AddColumn(factory.DbTableName,
                CyvirenDb.CyvirenDbColumn.CreateString(nameof(TreatmentPlanCrop.TreatmentPlanGrowthStage), 10, ""));
            builder.AddColumn(factory.DbTableName,
                CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        /// <summary>
        /// Both foreign keys name LandTreatmentPlan and LandCrop by literal table and column names,
        /// and the index covers fkTreatmentPlanId, the column that WherePlan filters on.
        /// </summary>
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddForeignKey("LandTreatmentPlanCrop_LandTreatmentPlan_FK", "LandTreatmentPlan", "TreatmentPlanId",
                "LandTreatmentPlanCrop", "fkTreatmentPlanId");
            builder.AddForeignKey("LandTreatmentPlanCrop_LandCrop_FK", "LandCrop", "CropId", "LandTreatmentPlanCrop",
                "fkCropId");
            builder.AddIndex("LandTreatmentPlanCrop_fkTreatmentPlanId_Index", "LandTreatmentPlanCrop", "fkTreatmentPlanId");
        }
    }
}
