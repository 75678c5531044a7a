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
    /// Data factory for harvest store departure objects.
    /// </summary>
    public class DepartureFactory : DataFactory<Departure>
    {
        // Fetch a factory instance once per thread.
        #region factory symantics

        [ThreadStatic()]
        private static DepartureFactory _factory;
        /// <summary>
        /// Lazily creates one factory per thread because the field is ThreadStatic.
        /// </summary>
        private static DepartureFactory factory { get { return (_factory ?? (_factory = new DepartureFactory())); } }

        #endregion

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override PhsConnection DatabaseConnection
        {
            get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        /// <summary>
        /// Load all departures of a store from database.
        /// </summary>
        /// <param name="storeId">Store to fetch departures for.</param>
        /// <returns>Complete store departure list.</returns>
        public static BatchableList<Departure> LoadStore(int storeId)
        {
            DbParameterList parameters = new DbParameterList();
            // The @fkStoreId name must match the parameter used in WhereStore.
            parameters.Add("@fkStoreId", DbType.Int32, storeId);

            // Returns only the departures whose fkStoreId equals the given store ID. A store with
            // no departures gives an empty list.
            return factory.Load(parameters, DataFactory<Departure>.CreateQuery(factory.SelectAll, factory.WhereStore));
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
            get
            {
                // These names must match the DbTableSetup columns and the Parameters names.
                return new string[]
                {
                    "fkStoreId",
                    "DepartureDate",
                    "Qty",
                    "QtyUnit",
                    "Destination",
                    "DepartureNotes"

                };
            }
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string DbTableName { get { return "LandHarvestStorageDeparture"; } }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string DbKeyColumn { get { return "DepartureId"; } }

        /// <summary>
        /// Common "WHERE" clause for fetching departures for a particular store.
        /// </summary>
        public string WhereStore
        {
            get { return "WHERE [" + DbTableName + "].[fkStoreId] = @fkStoreId"; }
        }

        /// <summary>
        /// Method for generating database structure from source code.
        /// <param name="builder">Database builder to append to.</param>
        /// </summary>
        public static new void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateAutoIncrement("DepartureId", true),
                PhsDbColumn.CreateInt32("fkStoreId", -1),
                PhsDbColumn.CreateDateTime("DepartureDate"),
                PhsDbColumn.CreateDecimal("Qty", 24, 6, Decimal.Zero),
                PhsDbColumn.CreateInt32("QtyUnit", (int)CropMeasurement.Metric),
                PhsDbColumn.CreateString("Destination", 255, ""),
                PhsDbColumn.CreateText("DepartureNotes", ""),
            });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        /// <summary>
        /// Method for generating database relationship from source code.
        /// </summary>
        /// <param name="builder">Database builder to append to.</param>
        public static new void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Store linkage.
            builder.AddForeignKey("LandHarvestStorageDeparture_LandHarvestStorageStore_FK", "LandHarvestStorageStore", "StoreId", "LandHarvestStorageDeparture", "fkStoreId");
        }
    }
}
