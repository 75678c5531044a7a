/*
 * Maps WasteManagement items to the StockWasteManagement table through the generic DataFactory
 * base. The static loaders use a per-thread cached instance and append a date-range filter to the
 * base select. The column lists and names supply the generated SQL, and DbTableSetup describes the
 * table to a builder.
 */
using System;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RalveLia.Data.Stock
{
	public class WasteManagementFactory : ValraLin.Data.Db.DataFactory<WasteManagement>
	{
		[System.ThreadStatic]
		private static WasteManagementFactory _factory;

		#region Factory Accessors

		/// <summary>
		/// ThreadStatic gives each thread its own lazily created instance.
		/// </summary>
		private static WasteManagementFactory factory =>	_factory ?? (_factory = new WasteManagementFactory());

		public override PhsConnection DatabaseConnection { get { return Db.Farm.Connection.DbConnection; } }

		#endregion Factory Accessors

		#region Load Methods

		public static BatchableList<WasteManagement> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static BatchableList<WasteManagement> LoadBetween(DateTime from, DateTime to)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@From", DbType.DateTime, from);
			parameters.Add("@To", DbType.DateTime, to);

			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereBetween));
		}

		#endregion Load Methods

		#region DbInfo

		public override string[] DbSelectColumns
		{
			// Puts the key first and then the modify columns, giving WasteManagementId,
			// DisposalDate, What, How.
			get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
		}

		public override string[] DbModifyColumns =>
			new string[]
			{
			"DisposalDate",
			"What",
			"How"
			};

		public override string DbTableName { get { return "StockWasteManagement"; } }
		public override string DbKeyColumn { get { return "WasteManagementId"; } }

		/// <summary>
		/// Both bounds are inclusive, and DisposalDate is compared as a full date and time. If to
		/// is midnight on a day, disposals later that same day are excluded.
		/// </summary>
		public string WhereBetween => $"WHERE [{DbTableName}].[DisposalDate] >= @From AND [{DbTableName}].[DisposalDate] <= @To";


		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(
								factory.DbTableName,
								new List<PhsDbColumn>()
								{
								PhsDbColumn.CreateAutoIncrement("WasteManagementId", true),
								PhsDbColumn.CreateDateTime("DisposalDate"),
								PhsDbColumn.CreateText("What"),
								PhsDbColumn.CreateText("How")
								});

			// ConcurrencyId is added after the table and is in neither the select list nor the
			// modify list.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
		}

		#endregion DbInfo
	}
}
