/*
 * Maps FieldHistory items to the LandFieldHistory table. It names the table, key and columns that
 * the inherited DataFactory uses to build SQL, and loads the history rows for one field. It also
 * declares the table, its later columns, the default fixes and the foreign key to LandField.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;

using RalveLia.Data;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Land
{
	public class FieldHistoryFactory : DataFactory<FieldHistory>
	{

		#region Factory Setup

		/// <summary>
		/// One factory per thread, created on first use by the factory property.
		/// </summary>
		[ThreadStatic]
		static FieldHistoryFactory _factory = null;
		private static FieldHistoryFactory factory { get { return _factory ?? (_factory = new FieldHistoryFactory()); } }

		public override CyvirenConnection DatabaseConnection { get { return RalveLia.Data.Db.Farm.Connection.DbConnection; } }

		#endregion

		#region Procedures
		
		public static BatchableList<FieldHistory> LoadField(int fieldId)
		{

			DbParameterList parameters = new DbParameterList();
			// Selects the history rows whose fkFieldId equals fieldId, using the WhereField
			// clause.
			parameters.Add("@fkFieldId", DbType.Int32, fieldId);

			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereField));

		}

		#endregion

		#region Properties

		/// <summary>
		/// Key first, then the modify columns, with duplicates removed. ConcurrencyId is in the
		/// table but in neither list.
		/// </summary>
		public override string[] DbSelectColumns { get { return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }

		public override string[] DbModifyColumns { get { return new[] { "fkFieldId", "ChangeDate", "OsGridReference", "NgFieldNumber", "NvZone", "SoilType", "SoilCategory", "TotalArea", "CroppableArea", "SpreadableArea", "SpreadableAreaOrganic", "SprayableArea", "Watercourse" }; } }

		public override string DbTableName { get { return "LandFieldHistory"; } }
		
		public override string DbKeyColumn { get { return "FieldHistoryId"; } }

		#region Queries
				
		public string WhereField { get { return "WHERE [" + DbTableName + "].[fkFieldId] = @fkFieldId"; } }

		#endregion

		#endregion

		#region Table Setup

		/// <summary>
		/// Unlike LandField, this table has no precision area columns, so only four default updates
		/// run.
		/// </summary>
		public static void DbTableSetup(CyvirenDbBuilder builder)
		{

			// Build Table
			builder.AddTable(factory.DbTableName, new List<CyvirenDbColumn>() {

				CyvirenDbColumn.CreateAutoIncrement("FieldHistoryId", true),
				CyvirenDbColumn.CreateInt32("fkFieldId"),
				CyvirenDbColumn.CreateDateTime("ChangeDate"),
				CyvirenDbColumn.CreateString("OsGridReference", 10, ""),
				CyvirenDbColumn.CreateString("NgFieldNumber", 10, ""),
				CyvirenDbColumn.CreateInt32("NvZone", 1),
				CyvirenDbColumn.CreateInt32("SoilType", 11),
				CyvirenDbColumn.CreateInt32("SoilCategory", 2),
				CyvirenDbColumn.CreateDecimal("TotalArea", 24, 6, 0M),
				CyvirenDbColumn.CreateDecimal("CroppableArea", 24, 6, 0M),
				CyvirenDbColumn.CreateDecimal("SpreadableArea", 24, 6, 0M),
				CyvirenDbColumn.CreateDecimal("SprayableArea", 24, 6, 0M),
				CyvirenDbColumn.CreateInt32("Watercourse", 0)

			});

			// Added after the first table build with a -1 default, which the last update below
			// replaces with TotalArea.
			builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateDecimal("SpreadableAreaOrganic", 24, 6, -1M));

			builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));

			// Set Defaults
			builder.RunCommand("UPDATE " + factory.DbTableName + " SET CroppableArea = TotalArea WHERE CroppableArea = -1");
			builder.RunCommand("UPDATE " + factory.DbTableName + " SET SpreadableArea = TotalArea WHERE SpreadableArea = -1");
			builder.RunCommand("UPDATE " + factory.DbTableName + " SET SpreadableAreaOrganic = TotalArea WHERE SpreadableAreaOrganic = -1");
			builder.RunCommand("UPDATE " + factory.DbTableName + " SET SprayableArea = TotalArea WHERE SprayableArea = -1");

		}

		#endregion

		#region Relationships

		public static void DbRelationshipSetup(CyvirenDbBuilder builder)
		{

			// Links LandFieldHistory.fkFieldId to LandField.FieldId. It depends on the LandField
			// table built by FieldFactory.DbTableSetup, and every history row has to refer to an
			// existing field.
			builder.AddForeignKey("LandFieldHistory_LandField_FK", "LandField", "FieldId", "LandFieldHistory", "fkFieldId");

		}

		#endregion

	}

}
