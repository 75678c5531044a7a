/*
 * Maps Area items to the NvzFarmLimitArea table and loads either all areas or the areas of one
 * calculation. It also declares the table schema and its foreign key to NvzFarmLimitCalculation.
 * Static loaders share one lazily created factory per thread.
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
	public class AreaFactory : DataFactory<Area>
	{
		/// <summary>
		/// ThreadStatic gives each thread its own instance; the null initializer runs only once, so
		/// other threads start at null and the factory property creates their instance on first
		/// use.
		/// </summary>
		[ThreadStatic()]
		private static AreaFactory _factory = null;

		// Allow persistent access to a factory for all functions
		static AreaFactory factory { get { return _factory ?? (_factory = new AreaFactory()); } }

		public override PhsConnection DatabaseConnection { get { return RalveLia.Data.Db.Farm.Connection.DbConnection; } }

		#region Load Functions
		public static BatchableList<Area> LoadAll()
		{
			return factory.LoadAllItems();
		}
		public static BatchableList<Area> LoadCalculation(int farmLimitId)
		{
			// Matches rows whose fkFarmLimitId equals the given calculation id by appending
			// WhereCalculation to the select.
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
			get { return new string[] { "fkFarmLimitId", "AreaName", "AreaReference", "AreaSize", "NvZone" }; }
		}

		public override string DbTableName
		{
			get { return "NvzFarmLimitArea"; }
		}

		public override string DbKeyColumn
		{
			get { return "AreaId"; }
		}

		public string WhereCalculation
		{
			get { return "WHERE [" + this.DbTableName + "].[fkFarmLimitId] = @fkFarmLimitId"; }
		}
		#endregion

		#region Database Table Creation
		public static void DbTableSetup(PhsDbBuilder builder)
		{

			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
			{
				PhsDbColumn.CreateAutoIncrement("AreaId", true),
				PhsDbColumn.CreateInt32("fkFarmLimitId", -1),
				PhsDbColumn.CreateString("AreaName", 50, ""),
				PhsDbColumn.CreateString("AreaReference", 20, ""),
				PhsDbColumn.CreateDecimal("AreaSize", 24, 6, 0),
				PhsDbColumn.CreateInt32("NvZone", 0)
			});

			// ConcurrencyId is not in DbModifyColumns, so Area never writes it.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
		}

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// Ties fkFarmLimitId in this table to FarmLimitId in NvzFarmLimitCalculation.
			builder.AddForeignKey("NvzFarmLimitArea_NvzFarmLimitCalculation_FK", "NvzFarmLimitCalculation", "FarmLimitId", "NvzFarmLimitArea", "fkFarmLimitId");
		}
		#endregion
	}
}
