/*
 * Maps Treatment objects to the LandTreatment table and builds the queries that load them. The
 * static load methods use a per-thread factory instance. Each one combines the SelectAll text with
 * one of the WHERE or ORDER BY strings through CreateQuery and passes parameters whose names match
 * those strings. SelectAll reads LandTreatment together with the operation, crop and field tables,
 * so Treatment.DataReader and its base can fill every level from one row. DbTableSetup and
 * DbRelationshipSetup describe the table's columns and its foreign key to LandOperation for a
 * schema builder.
 */
using System;
using ValraLin.Data.Db;
using System.Data;
using System.Linq;
using System.Data.Common;
using System.Collections.Generic;
using RalveLia.Data.Land;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;

namespace RalveLia.Data.Land
{
    public class TreatmentFactory : DataFactory<Treatment>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own _factory. The null-coalescing property creates
        /// the instance on a thread's first use, because an initializer on a thread-static field
        /// would run for the first thread only.
        /// </summary>
        [ThreadStatic]
        private static TreatmentFactory _factory;
        private static TreatmentFactory factory => _factory ?? (_factory = new TreatmentFactory());

        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        #region Static Methods
        /// <summary>
        /// The identifier is matched against DbKeyColumn, fkOperationId, so callers pass the
        /// operation's id.
        /// </summary>
        public static Treatment Load(int identifer) => factory.LoadItem(identifer);

        public static BatchableList<Treatment> LoadAll() => factory.LoadAllItems();

        /// <summary>
        /// Filters on [LandCrop].[fkFieldId], so treatments are found through the crop their
        /// operation belongs to. There is no ORDER BY, so the database decides the row order.
        /// </summary>
        public static BatchableList<Treatment> LoadField(int fieldId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@FieldId", System.Data.DbType.Int32, fieldId);

            var query = CreateQuery(factory.SelectAll, factory.WhereField);

            return factory.Load(parameters, query);
        }

        /// <summary>
        /// Both bounds are inclusive (&gt;= and &lt;=). A treatment dated exactly at from or at to
        /// is returned.
        /// </summary>
        public static BatchableList<Treatment> LoadBetween(DateTime from, DateTime to)
        {
            var parameters = new DbParameterList();
            parameters.Add("@From", DbType.DateTime, from);
            parameters.Add("@To", DbType.DateTime, to);

            var query = CreateQuery(factory.SelectAll, factory.WhereBetween);

            return factory.Load(parameters, query);
        }

        /// <summary>
        /// Results are ordered by operation date, earliest first. Unlike LoadField and LoadBetween,
        /// this method sets the parameter value through the parameter object that Add returns.
        /// </summary>
        public static BatchableList<Treatment> LoadCropId(int cropId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@CropId", DbType.Int32).Value = cropId;

            var query = CreateQuery(factory.SelectAll, factory.WhereCropId, factory.OrderByOperationDateAsc);

            return factory.Load(parameters, query);
        }
        #endregion

        #region Auto-generated table handling methods
        /// <summary>
        /// Union drops duplicates and keeps first occurrences. DbKeyColumn "fkOperationId" is also
        /// the first modify column, so the result is the same 19 names in the same order, not 20.
        /// </summary>
        public override string[] DbSelectColumns { get { return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get
            {
                return new string[]
                {
                    "fkOperationId",
                    "StartTime",
                    "EndTime",
                    "GrowthStage",
                    "WaterVolume",
                    "TreatmentReason",
                    "Weather",
                    "WindSpeed",
                    "WindDirection",
                    "Temperature",
                    "Rainfall",
                    "Coshh",
                    "EquipmentUsed",
                    "ProtectiveEquipment",
                    "Precautions",
                    "Sola",
                    "AerialCertificate",
                    "Effectiveness",
                    "TreatmentBatchNumber"
                };
            }}
        /// <summary>
        /// Lists the tables in the same order as the join chain in SelectAll: treatment, operation,
        /// crop, field. New factory instances are created on every read.
        /// </summary>
        public override string[] DbTableHierarchy { get { return new string[] { DbTableName, new OperationFactory().DbTableName, new CropFactory().DbTableName, new FieldFactory().DbTableName }; } }
        public override string DbTableName => "LandTreatment";
        public override string DbKeyColumn => "fkOperationId";

        /// <summary>
        /// Rebuilt on every access. It selects the columns of all four tables and joins
        /// LandTreatment.fkOperationId to the operation key, then fkCropId to the crop key, then
        /// fkFieldId to the field key. The WHERE strings below read fkCropId from [LandOperation]
        /// and fkFieldId from [LandCrop].
        /// </summary>
        public override string SelectAll
        {
            get
            {
                var fieldFactory = new FieldFactory();
                var cropFactory = new CropFactory();
                var operationFactory = new OperationFactory();

                var cols = new List<DataFactorySelectArgs>();
                cols.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
                cols.Add(new DataFactorySelectArgs(operationFactory.DbTableName, operationFactory.DbSelectColumns));
                cols.Add(new DataFactorySelectArgs(cropFactory.DbTableName, cropFactory.DbSelectColumns));
                cols.Add(new DataFactorySelectArgs(fieldFactory.DbTableName, fieldFactory.DbSelectColumns));

                var joins = new List<DataFactoryJoinArgs>();
                joins.Add(new DataFactoryJoinArgs(operationFactory.DbTableName, "fkOperationId", operationFactory.DbKeyColumn));
                joins.Add(new DataFactoryJoinArgs(cropFactory.DbTableName, "fkCropId", cropFactory.DbKeyColumn));
                joins.Add(new DataFactoryJoinArgs(fieldFactory.DbTableName, "fkFieldId", fieldFactory.DbKeyColumn));

                var selectTypes = SelectStatement(cols);
                var fromTypes = FromStatement(DbTableName, joins);

                return $"SELECT {selectTypes} FROM {fromTypes}";
            }
        }

        #region Where Clauses
        /// <summary>
        /// These clauses name [LandCrop] and [LandOperation] literally, so they only resolve if the
        /// joined factories use those table names. Their parameter names must match the ones added
        /// in the static load methods.
        /// </summary>
        public string WhereField => "WHERE [LandCrop].[fkFieldId] = @FieldId";

        public string WhereBetween => "WHERE [LandOperation].[OperationDate] >= @From AND [LandOperation].[OperationDate] <= @To";

        public string WhereCropId => "WHERE [LandOperation].[fkCropId] = @CropId";

        public string OrderByOperationDateAsc => "ORDER BY [LandOperation].[OperationDate] ASC";
        #endregion
        
        /// <summary>
        /// The builder calls run in sequence. The table is created first, then a 32-character
        /// ConcurrencyId column is added. ConcurrencyId is not in DbModifyColumns, so this
        /// factory's column lists never read or write it.
        /// </summary>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            //record v1.0.0 - creating landtreatment table
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>()
            {
                CyvirenDb.CyvirenDbColumn.CreateInt32("fkOperationId", true),
                CyvirenDb.CyvirenDbColumn.CreateString("StartTime", 5, string.Empty),
                CyvirenDb.CyvirenDbColumn.CreateString("EndTime", 5, string.Empty),
                CyvirenDb.CyvirenDbColumn.CreateString("GrowthStage", 10, string.Empty),
                CyvirenDb.CyvirenDbColumn.CreateDecimal("WaterVolume", 24, 6, 0M),
                CyvirenDb.CyvirenDbColumn.CreateString("TreatmentReason", 50, string.Empty),
                CyvirenDb.CyvirenDbColumn.CreateString("Weather", 20, string.Empty),
                CyvirenDb.CyvirenDbColumn.CreateInt32("WindSpeed"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("WindDirection", 0),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Temperature"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Rainfall"),
                CyvirenDb.CyvirenDbColumn.CreateBoolean("Coshh", false),
                CyvirenDb.CyvirenDbColumn.CreateString("EquipmentUsed", 255, string.Empty),
                CyvirenDb.CyvirenDbColumn.CreateString("ProtectiveEquipment", 255, string.Empty),
                CyvirenDb.CyvirenDbColumn.CreateString("Precautions", 255, string.Empty),
                CyvirenDb.CyvirenDbColumn.CreateString("Sola", 30, string.Empty),
                CyvirenDb.CyvirenDbColumn.CreateString("AerialCertificate", 30, string.Empty),
                CyvirenDb.CyvirenDbColumn.CreateString("Effectiveness", 255, string.Empty),
                CyvirenDb.CyvirenDbColumn.CreateString("TreatmentBatchNumber", 100, string.Empty)
            });

            //record v1.1.0 - add concurrency id column
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));

            // Removes BufferZone, HasLerap and Dose, none of which appear in the create list
            // above.
            builder.DropColumn(factory.DbTableName, "BufferZone");
            builder.DropColumn(factory.DbTableName, "HasLerap");
            builder.DropColumn(factory.DbTableName, "Dose");
        }

        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Links LandTreatment.fkOperationId to LandOperation.OperationId. This is why
            // Treatment.DbInsert writes the operation row first.
            builder.AddForeignKey("LandTreatment_LandOperation_FK", "LandOperation", "OperationId", "LandTreatment", "fkOperationId");
        }
        #endregion
    }
}
