/*
 * Maps Calculation items to the NvzFarmLimitCalculation table and adds queries on year and active
 * flag. These load a calculation, test whether an active one exists, and clear the flag on a
 * year's other calculations. Static calls share one lazily created factory per thread, and the
 * table setup also drops the planNotes column.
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
	public class CalculationFactory : DataFactory<Calculation>
	{
		/// <summary>
		/// Each thread gets its own instance; the null initializer runs once, so other threads
		/// start at null until the factory property creates their instance.
		/// </summary>
		[ThreadStatic()]
		private static CalculationFactory _factory = null;

		// Allow persistent access to a factory for all functions
		static CalculationFactory factory { get { return _factory ?? (_factory = new CalculationFactory()); } }

		public override PhsConnection DatabaseConnection { get { return RalveLia.Data.Db.Farm.Connection.DbConnection; } }

		#region Load Functions
		public static Calculation Load(int year, bool active)
		{
			DbParameterList parms = new DbParameterList();
			parms.Add("@CalculationYear", DbType.Int32, year);
			parms.Add("@ActiveCalculation", DbType.Boolean, active);
			return factory.LoadFirst(parms, CreateQuery(factory.SelectAll, factory.WhereYearActive));
		}

		public static BatchableList<Calculation> LoadAll()
		{
			// No filter or parameters are used, so calculations of every year are loaded.
			return factory.Load(null, factory.SelectAll);
		}


		public static bool ExistsActiveCalculation(int year)
		{
			// Counts the year's rows with ActiveCalculation true, reusing Load's WHERE clause with
			// SelectCount; any count above zero returns true.
			DbParameterList parms = new DbParameterList();
			parms.Add("@CalculationYear", DbType.Int32, year);
			parms.Add("@ActiveCalculation", DbType.Boolean, true);
			return  factory.LoadScalar<int>(parms, CreateQuery(factory.SelectCount, factory.WhereYearActive), 0) > 0;
		}

		public static int Deactive(int year, int exclude)
		{
			// Clears ActiveCalculation on every calculation of the year except the row whose
			// FarmLimitId equals exclude, e.g. Deactive(2021, 7) leaves row 7 as it is; the result
			// is whatever Execute returns.
			DbParameterList parms = new DbParameterList();
			parms.Add("@ActiveCalculation", DbType.Boolean, false);
			parms.Add("@CalculationYear", DbType.Int32, year);
			parms.Add("@Exclude", DbType.Int32, exclude);

			return factory.Execute(parms, string.Format("UPDATE [{0}] SET [{0}].[ActiveCalculation] = @ActiveCalculation WHERE [{0}].[CalculationYear] = @CalculationYear AND [{0}].[FarmLimitId] <> @Exclude", factory.DbTableName));
		}


		#endregion

		#region Database Helper Functions
		public override string[] DbSelectColumns
		{
			get { return new string[] { this.DbKeyColumn }.Union(this.DbModifyColumns).ToArray(); }
		}

		public override string[] DbModifyColumns
		{
			get { return new string[] { "CalculationYear", "MaxLimit", "AreaInside", "AreaOutside", "LivestockNitrogen", "ImportedNitrogen", "ExportedNitrogen", "ActiveCalculation", "Notes" }; }
		}

		public override string DbTableName
		{
			get { return "NvzFarmLimitCalculation"; }
		}

		public override string DbKeyColumn
		{
			get { return "FarmLimitId"; }
		}

		public string WhereYearActive
		{
			// Both columns are table-qualified, and every query that uses this clause must supply
			// @CalculationYear and @ActiveCalculation.
			get { return "WHERE [" + this.DbTableName + "].[CalculationYear] = @CalculationYear AND [" + this.DbTableName + "].[ActiveCalculation] = @ActiveCalculation"; }
		}
		#endregion

		#region Database Table Creation
		public static void DbTableSetup(PhsDbBuilder builder)
		{

			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
			{
				PhsDbColumn.CreateAutoIncrement("FarmLimitId", true),
				PhsDbColumn.CreateInt32("CalculationYear"),
				PhsDbColumn.CreateDecimal("MaxLimit", 24, 6, 170),
				PhsDbColumn.CreateDecimal("AreaInside", 24, 6, 0),
				PhsDbColumn.CreateDecimal("AreaOutside", 24, 6, 0),
				PhsDbColumn.CreateDecimal("LivestockNitrogen", 24, 6, 0),
				PhsDbColumn.CreateDecimal("ImportedNitrogen", 24, 6, 0),
				PhsDbColumn.CreateDecimal("ExportedNitrogen", 24, 6, 0),
				PhsDbColumn.CreateBoolean("ActiveCalculation", false),
				PhsDbColumn.CreateText("Notes", "")
			});


			// planNotes is removed from the table; nothing here copies its contents into Notes.
			builder.DropColumn(factory.DbTableName, "planNotes");

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateText("Notes", ""));
			
		
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
		}
		#endregion
	}
}
