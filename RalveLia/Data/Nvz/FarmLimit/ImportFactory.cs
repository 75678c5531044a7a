/*
 * Maps Import items to the NvzFarmLimitImport table and loads the imports of one calculation by
 * fkFarmLimitId. It also declares the table schema and its foreign key to NvzFarmLimitCalculation.
 * Static calls share one lazily created factory per thread.
 */
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using System;
using System.Collections.Generic;
using ValraLin.Data.EntityList;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Nvz.FarmLimit
{
	public class ImportFactory : DataFactory<Import>
	{
		/// <summary>
		/// Each thread gets its own instance; the null initializer runs once, so other threads
		/// start at null until the factory property creates their instance.
		/// </summary>
		[ThreadStatic()]
		private static ImportFactory _factory = null;

		// Allow persistent access to a factory for all functions
		static ImportFactory factory { get { return _factory ?? (_factory = new ImportFactory()); } }

		public override PhsConnection DatabaseConnection { get { return RalveLia.Data.Db.Farm.Connection.DbConnection; } }

		#region Load Functions
		public static BatchableList<Import> LoadCalculation(int farmLimitId)
		{
			// Matches rows whose fkFarmLimitId equals the given calculation id, the same filter
			// AreaFactory applies to areas.
			DbParameterList parms = new DbParameterList();
			parms.Add("@fkFarmLimitId", DbType.Int32, farmLimitId);
			return factory.Load(parms, CreateQuery(factory.SelectAll, factory.WhereCalculation));
		}

		#endregion

		#region Database Helper Functions
		public override string[] DbSelectColumns
		{
			// Key column first, then the writable columns; Union also drops any duplicate name.
			get { return new string[] { this.DbKeyColumn }.Union(this.DbModifyColumns).ToArray(); }
		}

		public override string[] DbModifyColumns
		{
			get { return new string[] { "fkFarmLimitId", "Description", "Qty", "QtyUnit", "Nitrogen", "Direction", "ImportDate", "Supplier", "ContingencyPlan" }; }
		}

		public override string DbTableName
		{
			get { return "NvzFarmLimitImport"; }
		}

		public override string DbKeyColumn
		{
			get { return "ImportId"; }
		}

		public string WhereCalculation
		{
			// Expands to WHERE [NvzFarmLimitImport].[fkFarmLimitId] = @fkFarmLimitId, so callers
			// must add that parameter.
			get { return "WHERE [" + this.DbTableName + "].[fkFarmLimitId] = @fkFarmLimitId"; }
		}
		#endregion

		#region Database Table Creation
		public static void DbTableSetup(PhsDbBuilder builder)
		{

			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
			{
				PhsDbColumn.CreateAutoIncrement("ImportId", true),
				PhsDbColumn.CreateInt32("fkFarmLimitId", -1),
				PhsDbColumn.CreateText("Description", ""),
				PhsDbColumn.CreateDecimal("Qty", 24, 6, 0),
				PhsDbColumn.CreateInt32("QtyUnit", 104),
				PhsDbColumn.CreateDecimal("Nitrogen", 24, 6, 0),
				PhsDbColumn.CreateInt32("Direction", 1),
				PhsDbColumn.CreateDateTime("ImportDate"),
				PhsDbColumn.CreateInt32("Supplier", -1),
				PhsDbColumn.CreateText("ContingencyPlan", "")
			});

			// ConcurrencyId is not in DbModifyColumns, so Import never writes it.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
		}

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// Ties fkFarmLimitId in this table to FarmLimitId in NvzFarmLimitCalculation, as
			// AreaFactory does for areas.
			builder.AddForeignKey("NvzFarmLimitImport_NvzFarmLimitCalculation_FK", "NvzFarmLimitCalculation", "FarmLimitId", "NvzFarmLimitImport", "fkFarmLimitId");
		}
		#endregion
	}
}
