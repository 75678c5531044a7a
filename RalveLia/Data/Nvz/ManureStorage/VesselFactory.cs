/*
 * Maps Vessel objects to the NvzStorageVessel table: it names the table, key and writable columns
 * for the DataFactory base, loads all vessels or those of one storage calculation, and describes
 * the table schema and its foreign key for the database builder. A per-thread factory instance
 * serves the static load methods.
 */
using System;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db;
using System.Collections.Generic;
using Sys = System.Data;
using DbClient = System.Data.Common;
using System.Linq;
using RalveLia.Data.Db.Farm;
using ValraLin.Data.Db.CyvirenDb;

namespace RalveLia.Data.Nvz.ManureStorage
{
	public class VesselFactory : DataFactory<Vessel>
		{
		
		public static BatchableList<Vessel> LoadAll()
			{
			return factory.LoadAllItems();
			}
		
		public static BatchableList<Vessel> LoadCalculation(Int32 manureStorageId)
			{
			var parameters = new DbParameterList();
			parameters.Add("@fkStorageId", System.Data.DbType.Int32, manureStorageId);
			// Appends WhereCalculation to the base select, so only rows whose fkStorageId equals
			// manureStorageId come back; the parameter name must match the one in that clause.
			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereCalculation));
			}
		#region Query Properties

		public override String[] DbSelectColumns
			{
			get
				{
				// Key first, then the writable columns; Union also drops duplicates, so the key
				// would appear once even if listed in both.
				return new String[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
				}
			}
		
		public override String[] DbModifyColumns
			{
			get
				{
				return new String[]
					{
					"fkStorageId",
					"Description",
					"Capacity",
					"CalculationMethod",
					"Shape",
					"MeasurementA",
					"MeasurementB",
					"MeasurementC",
					};
				}
			}

		public override String DbTableName
			{
			get {return "NvzStorageVessel"; }
			}

		public override String DbKeyColumn
			{
			get { return "VesselId"; }
			}

		public String WhereCalculation
			{
			get { return "WHERE [" + DbTableName + "].[fkStorageId] = @fkStorageId";
				}
			}
		#endregion

		#region Database Table

		public static void DbTableSetup(PhsDbBuilder builder)
			{
			builder.AddTable(
				factory.DbTableName,
				new List<PhsDbColumn>
					{
					PhsDbColumn.CreateAutoIncrement("VesselId", true),
					PhsDbColumn.CreateInt32("fkStorageId", -1),
					PhsDbColumn.CreateText("Description", ""),
					PhsDbColumn.CreateDecimal("Capacity", 24, 6, 0),
					PhsDbColumn.CreateText("CalculationMethod", ""),
					PhsDbColumn.CreateInt32("Shape", 1),
					PhsDbColumn.CreateDecimal("MeasurementA", 24, 6, 0),
					PhsDbColumn.CreateDecimal("MeasurementB", 24, 6, 0),
					PhsDbColumn.CreateDecimal("MeasurementC", 24, 6, 0),
					});
			// ConcurrencyId is added as a separate 32-character text column with an empty default;
			// it is not in DbModifyColumns, so Vessel's Parameters never binds it.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
			}
        #endregion

        #region Database Foreign Keys
        public static void DbRelationshipSetup(PhsDbBuilder builder)
            {
            // links : NvzStorageVessel -> NvzStorageCalculation
            builder.AddForeignKey("NvzStorageVessel_NvzStorageCalculation_FK", "NvzStorageCalculation", "StorageId", "NvzStorageVessel", "fkStorageId");
            }
        #endregion

        #region Single Instance
        /// <summary>
        /// ThreadStatic gives each thread its own instance; the lazy null check is needed because a
        /// field initializer would set the field only on the first thread.
        /// </summary>
        [ThreadStatic]
		private static VesselFactory _factory;
		private static VesselFactory factory
			{
			get { return _factory ?? (_factory = new VesselFactory()); }
			}

        public override PhsConnection DatabaseConnection
        {
            get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }
        #endregion
    }
}
