/*
 * Stores AWR300 database column definitions, grouped by data set, in the
 * HardwareAwr300DbDefinition table. LoadDataSet and DeleteDataSet both filter through
 * WhereDataSet, so they address the same rows. ReplaceDataSet opens the farm connection, runs
 * DeleteDataSet, inserts one row per supplied definition and then commits. DbTableSetup declares
 * the table and adds DataSetId and ConcurrencyId as separate columns after it.
 */
using System.Collections.Generic;
using System.Linq;
using FarmConnection = RalveLia.Data.Db.Farm;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using ValraLin.Data.Hardware.Agrident.Awr300;

namespace RalveLia.Data.Hardware.Agrident.Awr300
{
	public class Awr300DbDefinitionFactory : DataFactory<Awr300DbDefinition>
	{
		/// <summary>
		/// ThreadStatic gives each thread its own instance, which the factory property creates on
		/// that thread's first use, so no instance is shared across threads.
		/// </summary>
		[System.ThreadStatic]
		private static Awr300DbDefinitionFactory _factory = null;
		private static Awr300DbDefinitionFactory factory { get { return _factory ?? (_factory = new Awr300DbDefinitionFactory()); } }
		public override ValraLin.Data.CyvirenConnection DatabaseConnection { get { return FarmConnection.Connection.DbConnection; } }

		public static BatchableList<Awr300DbDefinition> LoadDataSet(int dataSet)
		{
			var plist = new DbParameterList();
			plist.Add("@DataSetId", System.Data.DbType.Int32).Value = dataSet;
			// The parameter name matches the @DataSetId placeholder in WhereDataSet, which Load
			// applies to SelectAll.
			return factory.Load(plist, factory.SelectAll, factory.WhereDataSet);
		}

		public static void ReplaceDataSet(int dataSetId, List<DbDefinition> definitions)
		{
			using (var cn = FarmConnection.Connection.DbConnection)
			{
				// The delete and all inserts run after Open(true) and before Commit, so Commit is
				// not reached if any step throws. An empty list leaves the data set with no rows
				// once committed.
				cn.Open(true);
				DeleteDataSet(dataSetId);
				foreach (var d in definitions)
				{
					// Each definition becomes a new record tagged with dataSetId, so duplicates in
					// the list become separate rows.
					var record = new Awr300DbDefinition(dataSetId, d);
					record.ForceCreate();
				}
				cn.Commit();
			}
		}

		public static int DeleteDataSet(int dataSetId)
		{
			return ValraLin.Data.Db.Execute.DbExecute(() =>
			{
				using (var cmd = FarmConnection.Connection.DbConnection.CreateCommand())
				{
					// CreateQuery joins this table's delete statement for the profile's database
					// type with WhereDataSet, so only rows of the given data set are removed. The
					// result is the affected row count, which is 0 when none match.
					cmd.CommandText = CreateQuery(PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName), factory.WhereDataSet);
					cmd.AddParameter("DataSetId", System.Data.DbType.Int32).Value = dataSetId;
					return cmd.ExecuteNonQuery();
				}
			}, FarmConnection.Connection.DbConnection);
		}

		#region Database Interface
		#region Database Control Methods
		/// <summary>Defines the columns to SELECT an item from the database.</summary>
		public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } } //DefinitionId, DataSetId, ColumnName, ColumnLength, ColumnType, Editability, Precision, DefaultValue
		/// <summary>Defines the columns to INSERT and UPDATE an item in the database.</summary>
		public override string[] DbModifyColumns { get { return new [] { "DataSetId", "ColumnName", "ColumnLength", "ColumnType", "Editability", "Precision", "DefaultValue" }; } }
		public override string DbTableName { get { return "HardwareAwr300DbDefinition"; } }
		public override string DbKeyColumn { get { return "DefinitionId"; } }
		#endregion

		#region Database Query Statments
		public string WhereDataSet { get { return "WHERE [" + DbTableName + "].[DataSetId] = @DataSetId"; } }
		#endregion

		#region Database Schema
		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
			{
				PhsDbColumn.CreateAutoIncrement("DefinitionId", true),
				PhsDbColumn.CreateString("ColumnName", 20, string.Empty),
				PhsDbColumn.CreateInt32("ColumnLength"),
				PhsDbColumn.CreateInt32("ColumnType", ValraLin.Data.Hardware.Enums.ColumnType.Alphanumeric),
				PhsDbColumn.CreateInt32("Editability", 0),
				PhsDbColumn.CreateInt32("Precision"),
				PhsDbColumn.CreateInt32("DefaultValue", 1)
			});
			// Existing rows take the sheep data set as their default.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("DataSetId", Enums.Awr300DataSet.Sheep));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
		}
		#endregion
		#endregion
	}
}
