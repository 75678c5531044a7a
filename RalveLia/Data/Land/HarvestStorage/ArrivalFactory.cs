/*
 * Maps Arrival items to the LandHarvestStorageArrival table and loads them one store at a time.
 * LoadStore binds the store id and combines SelectAll, which left-joins the harvest, operation,
 * crop and field tables, with WhereStore. Each returned row therefore also carries any linked
 * harvest data for Arrival.DataReader to bind. The static entry points go through one lazily
 * created instance per thread, while DbTableSetup and DbRelationshipSetup describe the table and
 * its store foreign key to a PhsDbBuilder.
 */
namespace RalveLia.Data.Land.HarvestStorage
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;

    using ValraLin.Data;
    using ValraLin.Data.Db;
    using ValraLin.Data.Db.CyvirenDb;
    using ValraLin.Data.EntityList;

    /// <summary>
    /// Data factory for harvest store arrival objects.
    /// </summary>
    public class ArrivalFactory : DataFactory<Arrival>
    {
        // Fetch a factory instance once per thread.
        #region factory symantics

        [ThreadStatic()]
        private static ArrivalFactory _factory;
        /// <summary>
        /// A [ThreadStatic] field starts null on every thread, so this getter builds one factory
        /// per thread on first use and reuses it afterwards.
        /// </summary>
        private static ArrivalFactory factory { get { return (_factory ?? (_factory = new ArrivalFactory())); } }

        #endregion

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override PhsConnection DatabaseConnection
        {
            // Every factory in these files returns the same Farm.Connection.DbConnection property,
            // so arrivals and the tables joined to them use one connection source.
            get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        /// <summary>
        /// Load all arrivals of a store from database.
        /// </summary>
        /// <param name="storeId">Store to fetch arrivals for.</param>
        /// <returns>Complete store arrival list.</returns>
        public static BatchableList<Arrival> LoadStore(int storeId)
        {
            DbParameterList parameters = new DbParameterList();
            // The name must equal the @fkStoreId placeholder in WhereStore, or the WHERE clause
            // has nothing bound to it.
            parameters.Add("@fkStoreId", DbType.Int32, storeId);

            // SelectAll is evaluated on each call, so the joined SELECT text and its four helper
            // factories are rebuilt every time.
            return factory.Load(parameters, DataFactory<Arrival>.CreateQuery(factory.SelectAll, factory.WhereStore));
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string[] DbSelectColumns { get { return (new string[] { DbKeyColumn }.Union(DbModifyColumns)).ToArray(); } }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string[] DbModifyColumns
        {
            // Each name is a column of LandHarvestStorageArrival and, with an @ prefix, a
            // parameter bound in Arrival.Parameters; the ten entries must stay in step with that
            // method and with DbTableSetup.
            get
            {
                return new string[]
                {
                    "fkStoreId",
                    "fkHarvestId",
                    "ArrivalDate",
                    "Qty",
                    "QtyUnit",
                    "MoistureContent",
                    "ArrivalNotes",
                    "ManualFieldName",
                    "ManualCropType",
                    "ManualVariety"
                };
            }
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string[] DbTableHierarchy { get { return new string[] { this.DbTableName, new HarvestFactory().DbTableName, new OperationFactory().DbTableName, new CropFactory().DbTableName, new FieldFactory().DbTableName }; } }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string DbTableName { get { return "LandHarvestStorageArrival"; } }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string DbKeyColumn { get { return "ArrivalId"; } }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                // These factories are created only to read their table names, key columns and
                // select column lists for the joins below.
                FieldFactory fieldFactory = new FieldFactory();
                CropFactory cropFactory = new CropFactory();
                OperationFactory operationFactory = new OperationFactory();
                HarvestFactory harvestFactory = new HarvestFactory();

                // There is one select entry per table; DbSelectColumns for this table is the key
                // followed by DbModifyColumns, with Union dropping any repeated name.
                var select = new List<DataFactorySelectArgs>()
                {
                    new DataFactorySelectArgs(this.DbTableName, this.DbSelectColumns),
                    new DataFactorySelectArgs(harvestFactory.DbTableName, harvestFactory.DbSelectColumns),
                    new DataFactorySelectArgs(operationFactory.DbTableName, operationFactory.DbSelectColumns),
                    new DataFactorySelectArgs(cropFactory.DbTableName, cropFactory.DbSelectColumns),
                    new DataFactorySelectArgs(fieldFactory.DbTableName, fieldFactory.DbSelectColumns)
                };

                // LEFT JOIN keeps an arrival whose fkHarvestId matches no harvest row
                // (Arrival.Parameters writes -1 when no Harvest is attached). The joined columns
                // then come back NULL, which is why Arrival.DataReader checks fkOperationId for
                // DBNull before creating a Harvest.
                var from = new List<DataFactoryJoinArgs>()
                {
                    new DataFactoryJoinArgs(harvestFactory.DbTableName, "fkHarvestId", harvestFactory.DbKeyColumn) { JoinType = "LEFT JOIN" },
                    new DataFactoryJoinArgs(operationFactory.DbTableName, "fkOperationId", operationFactory.DbKeyColumn) { JoinType = "LEFT JOIN" },
                    new DataFactoryJoinArgs(cropFactory.DbTableName, "fkCropId", cropFactory.DbKeyColumn) { JoinType = "LEFT JOIN" },
                    new DataFactoryJoinArgs(fieldFactory.DbTableName, "fkFieldId", fieldFactory.DbKeyColumn) { JoinType = "LEFT JOIN" }
                };

                // The result reads "SELECT <columns of all five tables> FROM <arrival table plus
                // four joins>" with no WHERE; LoadStore appends WhereStore to it.
                return "SELECT " + DataFactory<Arrival>.SelectStatement(select) + " FROM " + DataFactory<Arrival>.FromStatement(this.DbTableName, from);
            }
        }

        /// <summary>
        /// Common "WHERE" clause for fetching arrivals for a particular store.
        /// </summary>
        public string WhereStore
        {
            // The column is qualified with the table name because SelectAll puts five tables in
            // one statement, and an unqualified name could be ambiguous there.
            get { return "WHERE [" + DbTableName + "].[fkStoreId] = @fkStoreId"; }
        }

        /// <summary>
        /// Method for generating database structure from source code.
        /// <param name="builder">Database builder to append to.</param>
        /// </summary>
        public static new void DbTableSetup(PhsDbBuilder builder)
        {
            // Qty and MoistureContent are decimals with precision 24 and scale 6, and fkStoreId
            // and fkHarvestId default to -1, the same value Arrival uses for an unset store or
            // harvest.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateAutoIncrement("ArrivalId", true),
                PhsDbColumn.CreateInt32("fkStoreId", -1),
                PhsDbColumn.CreateInt32("fkHarvestId", -1),
                PhsDbColumn.CreateDateTime("ArrivalDate"),
                PhsDbColumn.CreateDecimal("Qty", 24, 6, Decimal.Zero),
                PhsDbColumn.CreateInt32("QtyUnit", (int)CropMeasurement.Metric),
                PhsDbColumn.CreateDecimal("MoistureContent", 24, 6, Decimal.Zero),
                PhsDbColumn.CreateText("ArrivalNotes", ""),
                PhsDbColumn.CreateString("ManualFieldName", 255, ""),
                PhsDbColumn.CreateInt32("ManualCropType", (int)CropType.Unknown),
                PhsDbColumn.CreateString("ManualVariety", 255, "")
            });
            // ConcurrencyId is added after the table and is not in DbModifyColumns, so
            // Arrival.Parameters never binds it.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        /// <summary>
        /// Method for generating database relationship from source code.
        /// </summary>
        /// <param name="builder">Database builder to append to.</param>
        public static new void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Store linkage.
            builder.AddForeignKey("LandHarvestStorageArrival_LandHarvestStorageStore_FK", "LandHarvestStorageStore", "StoreId", "LandHarvestStorageArrival", "fkStoreId");
        }
    }
}
