/*
 * Models one land operation record and how it is stored in the LandOperation table. Operation
 * holds the operation's own columns plus an embedded Crop, and its field and crop properties
 * forward to that Crop, so one object carries the operation, its crop and that crop's field.
 * OperationFactory builds a query joining LandOperation to LandCrop and LandField, loads operation
 * lists by field, by field and date range, or by crop, and describes the table, its foreign key
 * and its index. A row read from the database fills the crop first and then the operation columns;
 * saves hand the Parameters callback to a new OperationFactory.
 */
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.Land.Interfaces;
using RalveLia.Data.Stock;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Land
{
    public class Operation : DataItem, ICrop, IField
    {
        /// <summary>
        /// Source of every forwarded field and crop value below; its CropId becomes the fkCropId
        /// written on save, so the crop must be set before the operation is inserted.
        /// </summary>
        protected Crop crop;

        protected int operationId;
        protected int operationGroup;
        protected int operationType;
        protected int operationStatus;
        protected DateTime operationDate;
        protected int performedBy;
        protected decimal areaApplied;
        protected decimal qtyApplied;
        protected int qtyAppliedUnit;
        protected decimal rateApplied;
        protected decimal operationCost;
        protected string operationNotes;
        protected string personalReference;
        protected string productOrAction;

        public Operation() : base()
        {
            crop = new Crop();

            // The -1, 3 and 0 starting values match the defaults DbTableSetup gives the same
            // columns, so a new unsaved item agrees with a freshly inserted row.
            operationId = -1;
            operationGroup = -1;
            operationType = -1;
            operationStatus = 3;
            operationDate = Constants.BLANK_DATE;
            performedBy = -1;
            areaApplied = 0;
            qtyApplied = 0;
            qtyAppliedUnit = 0;
            rateApplied = 0;
            operationCost = 0;
            operationNotes = string.Empty;
            personalReference = string.Empty;
            productOrAction = string.Empty;
        }

        public Crop Crop
        {
            get { return crop; }
            set
            {
                // Assigning the value already held returns early, so the item is not marked dirty;
                // only an actual change sets the flag.
                if (crop == value)
                    return;
                crop = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// Maps the base class key onto operationId; unlike the other setters this one does not
        /// mark the item dirty.
        /// </summary>
        public override int PrimaryKey
        {
            get
            {
                return operationId;
            }

            set
            {
                operationId = value;
            }
        }

        public int OperationId { get { return operationId; } }
        /// <summary>
        /// Each setter here follows the same pattern as Crop: an equal value is ignored and only a
        /// real change sets dirty.
        /// </summary>
        public int OperationGroup { get { return operationGroup; } set { if (operationGroup == value) return; operationGroup = value; this.dirty = true; } }
        public int OperationType { get { return operationType; } set { if (operationType == value) return; operationType = value; this.dirty = true; } }
        public virtual int OperationStatus { get { return operationStatus; } set { if (operationStatus == value) return; operationStatus = value; this.dirty = true; } }
        public virtual DateTime OperationDate { get { return operationDate; } set { if (operationDate == value) return; operationDate = value; this.dirty = true; } }

        [IsContactPerson(true)]
        public int PerformedBy { get { return performedBy; } set { if (performedBy == value) return; performedBy = value; this.dirty = true; } }
        public virtual decimal AreaApplied { get { return areaApplied; } set { if (areaApplied == value) return; areaApplied = value; this.dirty = true; } }
        public virtual decimal QtyApplied { get { return qtyApplied; } set { if (qtyApplied == value) return; qtyApplied = value; this.dirty = true; } }
        public virtual int QtyAppliedUnit { get { return qtyAppliedUnit; } set { if (qtyAppliedUnit == value) return; qtyAppliedUnit = value; this.dirty = true; } }
        public virtual decimal RateApplied { get { return rateApplied; } set { if (rateApplied == value) return; rateApplied = value; this.dirty = true; } }
        public decimal OperationCost { get { return operationCost; } set { if (operationCost == value) return; operationCost = value; this.dirty = true; } }
        public string OperationNotes { get { return operationNotes; } set { if (operationNotes == value) return; operationNotes = value; this.dirty = true; } }
        public string PersonalReference { get { return personalReference; } set { if (personalReference == value) return; personalReference = value; this.dirty = true; } }

        /// <summary>
        /// These properties read and write the embedded crop, so setting them changes the Crop
        /// object and never this operation's own dirty flag.
        /// </summary>
        public int FieldId { get { return crop.FieldId; } }
        public string FieldName { get { return crop.FieldName; } set { crop.FieldName = value; } }
        public string FieldNotes { get { return crop.FieldNotes; } set { crop.FieldNotes = value; } }
        public int Holding { get { return crop.Holding; } set { crop.Holding = value; } }
        public string OsGridReference { get { return crop.OsGridReference; } set { crop.OsGridReference = value; } }
        public string NgFieldNumber { get { return crop.NgFieldNumber; } set { crop.NgFieldNumber = value; } }
        public int NvZone { get { return crop.NvZone; } set { crop.NvZone = value; } }
        public int SoilType { get { return crop.SoilType; } set { crop.SoilType = value; } }
        public int SoilCategory { get { return crop.SoilCategory; } set { crop.SoilCategory = value; } }
        public decimal TotalArea { get { return crop.TotalArea; } set { crop.TotalArea = value; } }
        public decimal CroppableArea { get { return crop.CroppableArea; } set { crop.CroppableArea = value; } }
        public decimal SpreadableArea { get { return crop.SpreadableArea; } set { crop.SpreadableArea = value; } }
        public decimal SpreadableAreaOrganic { get { return crop.SpreadableAreaOrganic; } set { crop.SpreadableAreaOrganic = value; } }
        public decimal SprayableArea { get { return crop.SprayableArea; } set { crop.SprayableArea = value; } }
        public int Watercourse { get { return crop.Watercourse; } set { crop.Watercourse = value; } }
        public decimal PrecisionTotalArea { get { return crop.PrecisionTotalArea; } set { crop.PrecisionTotalArea = value; } }
        public decimal PrecisionCroppableArea { get { return crop.PrecisionCroppableArea; } set { crop.PrecisionCroppableArea = value; } }

        /// <summary>
        /// Read-only values computed inside Crop; they follow whatever crop is currently attached.
        /// </summary>
        public string MapRef { get { return crop.MapRef; } }
        public decimal TotalAcres { get { return crop.TotalAcres; } }
        public decimal CroppableAcres { get { return crop.CroppableAcres; } }
        public decimal SpreadableAcres { get { return crop.SpreadableAcres; } }
        public decimal SpreadableAcresOrganic { get { return crop.SpreadableAcresOrganic; } }
        public decimal SprayableAcres { get { return crop.SprayableAcres; } }

        public string FieldFullDesignation { get { return crop.FullDesignation(); } }

        #region ICrop properties

        /// <summary>
        /// Replaces the crop directly without the equality check or dirty flag that the Crop
        /// property applies.
        /// </summary>
        public Crop LandUse { get { return crop; } set { crop = value; } }
        public int DataMode { get { return crop.DataMode; } set { crop.DataMode = value; } }
        public int CropStatus { get { return crop.CropStatus; } set { crop.CropStatus = value; } }
        public int CropId { get { return crop.CropId; } }
        public int CroppingYear { get { return crop.CroppingYear; } set { crop.CroppingYear = value; } }
        public int GrassManagement { get { return crop.GrassManagement; } set { crop.GrassManagement = value; } }
        public decimal FinalYield { get { return crop.FinalYield; } set { crop.FinalYield = value; } }
        public string CropNotes { get { return crop.CropNotes; } set { crop.CropNotes = value; } }
        public bool CropNvz { get { return crop.CropNvz; } set { crop.CropNvz = value; } }
        public int PreviousCrop { get { return crop.PreviousCrop; } set { crop.PreviousCrop = value; } }
        public decimal Sns { get { return crop.Sns; } set { crop.Sns = value; } }
        public string SnsMethod { get { return crop.SnsMethod; } set { crop.SnsMethod = value; } }
        public decimal NitrogenRequirement { get { return crop.NitrogenRequirement; } set { crop.NitrogenRequirement = value; } }
        public int CropType { get { return crop.CropType; } set { crop.CropType = value; } }
        public string CropVariety { get { return crop.CropVariety; } set { crop.CropVariety = value; } }
        public decimal CropArea { get { return crop.CropArea; } set { crop.CropArea = value; } }
        public DateTime CropDate { get { return crop.CropDate; } set { crop.CropDate = value; } }
        public decimal ExpectedYield { get { return crop.ExpectedYield; } set { crop.ExpectedYield = value; } }
        public bool MillingWheat { get { return crop.MillingWheat; } set { crop.MillingWheat = value; } }
        public bool PaperSludge { get { return crop.PaperSludge; } set { crop.PaperSludge = value; } }
        public int GrassCuts { get { return crop.GrassCuts; } set { crop.GrassCuts = value; } }
        public bool NoFertiliser { get { return crop.NoFertiliser; } set { crop.NoFertiliser = value; } }
        public bool IsCropActive { get { return crop.IsCropActive; } }
        public int Genus { get { return crop.Genus; } }
        public int CropDiversification { get { return crop.CropDiversification; } }

        #endregion ICrop properties

        public virtual string ProductOrAction { get { return productOrAction; } set { if (productOrAction == value) return; productOrAction = value; this.dirty = true; } }

        /// <summary>
        /// Each save or delete creates a new OperationFactory and passes Parameters, so the column
        /// values are read from the fields at the moment the command runs.
        /// </summary>
        protected override void DbInsert() { new OperationFactory().DbInsert(this, this.Parameters, true); }
        protected override void DbUpdate() { new OperationFactory().DbUpdate(this, this.Parameters); }
        protected override void DbDelete() { new OperationFactory().DbDelete(this); }

        /// <summary>
        /// Expects a row from OperationFactory.SelectAll, because the crop and field columns come
        /// from the same joined row. The crop is filled first with this item's Concurrency value.
        /// Fields are assigned directly rather than through the setters, so reading does not set
        /// dirty, and AcceptChanges runs only after every column is read. A DBNull in any of these
        /// columns makes its cast throw.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            this.crop.DataReader(reader, this.Concurrency);

            operationId = (int)reader["OperationId"];
            operationGroup = (int)reader["OperationGroup"];
            operationType = (int)reader["OperationType"];

            operationStatus = (int)reader["OperationStatus"];
            operationDate = (DateTime)reader["OperationDate"];

            performedBy = (int)reader["PerformedBy"];
            areaApplied = (decimal)reader["AreaApplied"];
            qtyApplied = (decimal)reader["QtyApplied"];
            qtyAppliedUnit = (int)reader["QtyAppliedUnit"];
            rateApplied = (decimal)reader["RateApplied"];
            operationCost = (decimal)reader["OperationCost"];

            operationNotes = (string)reader["OperationNotes"];
            personalReference = (string)reader["PersonalReference"];
            productOrAction = (string)reader["ProductOrAction"];

            this.AcceptChanges();
        }

        /// <summary>
        /// Adds one parameter per entry in DbModifyColumns, with the same names and in the same
        /// order; fkCropId comes from the attached crop, and the key column is not among them.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkCropId", DbType.Int32).Value = crop.CropId;
            cmd.AddParameter("@OperationGroup", DbType.Int32).Value = operationGroup;
            cmd.AddParameter("@OperationType", DbType.Int32).Value = operationType;

            cmd.AddParameter("@OperationStatus", DbType.Int32).Value = operationStatus;
            cmd.AddParameter("@OperationDate", DbType.DateTime).Value = operationDate;

            cmd.AddParameter("@PerformedBy", DbType.Int32).Value = performedBy;
            cmd.AddParameter("@AreaApplied", DbType.Decimal).Value = areaApplied;
            cmd.AddParameter("@QtyApplied", DbType.Decimal).Value = qtyApplied;
            cmd.AddParameter("@QtyAppliedUnit", DbType.Int32).Value = qtyAppliedUnit;
            cmd.AddParameter("@RateApplied", DbType.Decimal).Value = rateApplied;
            cmd.AddParameter("@OperationCost", DbType.Decimal).Value = operationCost;
            cmd.AddParameter("@OperationNotes", DbType.String).Value = operationNotes;
            cmd.AddParameter("@PersonalReference", DbType.String).Value = personalReference;
            cmd.AddParameter("@ProductOrAction", DbType.String).Value = productOrAction;
        }
    }

    /// <summary>
    /// Loads, saves and defines the schema of operations; its static methods share one instance per
    /// thread through factory.
    /// </summary>
    public class OperationFactory : DataFactory<Operation>
    {
        [ThreadStatic] private static OperationFactory _factory; // thread static to be thread safe - use a different instance per thread
        /// <summary>
        /// The first use on each thread creates that thread's instance, and later calls on the same
        /// thread reuse it.
        /// </summary>
        private static OperationFactory factory => _factory ?? (_factory = new OperationFactory());

        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        /// <summary>
        /// Loads every row through the base LoadAllItems.
        /// </summary>
        public static BatchableList<Operation> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<Operation> LoadField(int fieldId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@FieldId", DbType.Int32).Value = fieldId;
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereField));
        }

        /// <summary>
        /// Both bounds are inclusive and compare the full DateTime: if to carries a time of 00:00,
        /// operations later on that same day fail the &lt;= test and are left out.
        /// </summary>
        public static BatchableList<Operation> LoadFieldBetween(int fieldId, DateTime from, DateTime to)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@FieldId", DbType.Int32).Value = fieldId;
            parameters.Add("@From", DbType.DateTime).Value = from;
            parameters.Add("@To", DbType.DateTime).Value = to;
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereFieldBetween));
        }

        /// <summary>
        /// Filters on the joined LandCrop key, so only operations whose fkCropId matches a crop row
        /// are returned.
        /// </summary>
        public static BatchableList<Operation> LoadCrop(int cropId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@CropId", DbType.Int32).Value = cropId;
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereCrop));
        }

        // for undo
        public static void UndoEvent(Operation operation)
        {
            // Operation types 1, 2 and 3 pass 101, 102 and 103 to
            // ProductUsageFactory.UndoProductUsage together with the operation's id; any other
            // type skips that step. The product usage is undone before the operation itself is
            // removed.
            switch (operation.OperationType)
            {
                case 1: ProductUsageFactory.UndoProductUsage(operation.OperationId, 101, true); break;
                case 2: ProductUsageFactory.UndoProductUsage(operation.OperationId, 102, true); break;
                case 3: ProductUsageFactory.UndoProductUsage(operation.OperationId, 103, true); break;
            }
            operation.DeleteAndUpdate();
        }

        /// <summary>
        /// The key column comes first, then the modify columns; Union drops any name that appears
        /// twice.
        /// </summary>
        public override string[] DbSelectColumns { get { return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }

        public override string[] DbModifyColumns
        {
            get
            {
                return new string[]
                {
                "fkCropId",
                "OperationGroup",
                "OperationType",
                "OperationStatus",
                "OperationDate",
                "PerformedBy",
                "AreaApplied",
                "QtyApplied",
                "QtyAppliedUnit",
                "RateApplied",
                "OperationCost",
                "OperationNotes",
                "PersonalReference",
                "ProductOrAction",
                };
            }
        }

        /// <summary>
        /// Lists the tables in the same chain that SelectAll joins: operation, then crop, then
        /// field.
        /// </summary>
        public override string[] DbTableHierarchy { get { return new string[] { DbTableName, new CropFactory().DbTableName, new FieldFactory().DbTableName }; } }
        public override string DbTableName { get { return "LandOperation"; } }
        public override string DbKeyColumn { get { return "OperationId"; } }

        /// <summary>
        /// Recomputed on every read, with new crop and field factories each time. LandCrop is
        /// joined on this table's fkCropId and LandField on fkFieldId, which gives the crop and
        /// field columns that Operation.DataReader reads from a single row.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                FieldFactory fieldF = new FieldFactory();
                CropFactory cropF = new CropFactory();

                List<DataFactorySelectArgs> columnsToSelect = new List<DataFactorySelectArgs>();
                columnsToSelect.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
                columnsToSelect.Add(new DataFactorySelectArgs(cropF.DbTableName, cropF.DbSelectColumns));
                columnsToSelect.Add(new DataFactorySelectArgs(fieldF.DbTableName, fieldF.DbSelectColumns));

                List<DataFactoryJoinArgs> tablesToJoin = new List<DataFactoryJoinArgs>();
                tablesToJoin.Add(new DataFactoryJoinArgs(cropF.DbTableName, "fkCropId", cropF.DbKeyColumn));
                tablesToJoin.Add(new DataFactoryJoinArgs(fieldF.DbTableName, "fkFieldId", fieldF.DbKeyColumn));

                return "SELECT " + SelectStatement(columnsToSelect) + " FROM " + FromStatement(DbTableName, tablesToJoin);
            }
        }

        /// <summary>
        /// These clauses name the tables literally, so they stay correct only while the factories'
        /// DbTableName values are LandOperation, LandCrop and LandField.
        /// </summary>
        public string WhereField { get { return "WHERE [LandField].[FieldId] = @FieldId"; } }
        public string WhereFieldBetween { get { return "WHERE [LandField].[FieldId] = @FieldId AND [LandOperation].[OperationDate] >= @From AND [LandOperation].[OperationDate] <= @To"; } }
        public string WhereCrop { get { return "WHERE [LandCrop].[CropId] = @CropId"; } }


        /// <summary>
        /// Defines the LandOperation columns together with their defaults; those defaults match the
        /// starting values in the Operation constructor.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateAutoIncrement("OperationId", true),
                PhsDbColumn.CreateInt32("fkCropId", -1),
                PhsDbColumn.CreateInt32("OperationGroup"),
                PhsDbColumn.CreateInt32("OperationType", -1),
                PhsDbColumn.CreateInt32("OperationStatus", 3),
                PhsDbColumn.CreateDateTime("OperationDate"),
                PhsDbColumn.CreateInt32("PerformedBy", -1),
                PhsDbColumn.CreateDecimal("AreaApplied", 24, 6, 0.0M),
                PhsDbColumn.CreateDecimal("QtyApplied", 24, 6, 0.0M),
                PhsDbColumn.CreateInt32("QtyAppliedUnit", 0),
                PhsDbColumn.CreateDecimal("RateApplied", 24, 6, 0.0M),
                PhsDbColumn.CreateDecimal("OperationCost", 24, 6, 0.0M),
                PhsDbColumn.CreateText("OperationNotes", ""),
                PhsDbColumn.CreateString("ProductOrAction", 50, ""),
            });

            // PersonalReference is added with AddColumn after the main column list rather than
            // inside it.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("PersonalReference", 40, ""));

            // ConcurrencyId is created here but is not in DbModifyColumns, so Parameters never
            // writes it.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        /// <summary>
        /// Links LandOperation.fkCropId to LandCrop.CropId and indexes fkCropId, the column used by
        /// the SelectAll join and by crop lookups.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddForeignKey(
                "LandOperation_LandLandUse_FK",
                "LandCrop",
                "CropId",
                "LandOperation",
                "fkCropId");
            builder.AddIndex(
                "LandOperation_fkCropId_Index",
                "LandOperation",
                "fkCropId");
        }

        /// <summary>
        /// Returns one more than the largest OperationGroup stored: with a largest value of 7 it
        /// returns 8, and on an empty table MAX yields DBNull, so it returns 1.
        /// </summary>
        public static int NextGroupId()
        {
            // The query runs through DbExecute on the farm connection, and that call's return
            // value is returned unchanged.
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (DbCommand cmd = Farm.Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText = "SELECT MAX([OperationGroup]) FROM [LandOperation]";
                    object value = cmd.ExecuteScalar();
                    if (value == DBNull.Value)
                    {
                        return 1;
                    }
                    else
                    {
                        return Convert.ToInt32(value) + 1;
                    }
                }
            }, Farm.Connection.DbConnection);
        }
    }
}
