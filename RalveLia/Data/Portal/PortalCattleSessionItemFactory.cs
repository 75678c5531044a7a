/*
 * Reads, deletes and defines the PortalCattleSessionItem table, which holds the readings taken for
 * each animal in a session. Items link to their session through DataSessionReference and to an
 * animal through ear tag text. SelectAll joins CattleAnimal and CattleAnimalExtra on that tag, and
 * LoadSession adds a WHERE clause bound to the reference. The static members use a factory created
 * lazily for each thread and run their deletes on the shared Farm connection. DbTableSetup and
 * DbRelationshipSetup give the schema builder the columns and the two indexes those joins and
 * filters use.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RalveLia.Data.Portal
{
	public class PortalCattleSessionItemFactory : DataFactory<PortalCattleSessionItem>
	{
		/// <summary>
		/// ThreadStatic keeps one factory per thread; the getter creates it on first use, because
		/// an initializer would run for the first thread only.
		/// </summary>
		[ThreadStatic]
		private static PortalCattleSessionItemFactory _factory;
		private static PortalCattleSessionItemFactory factory
		{
			get { return _factory ?? (_factory = new PortalCattleSessionItemFactory()); }
		}

		public override PhsConnection DatabaseConnection
		{
			get { return global::RalveLia.Data.Db.Farm.Connection.DbConnection; }
		}

		public static BatchableList<PortalCattleSessionItem> LoadAll()
		{
			return factory.LoadAllItems();
		}
		/// <summary>
		/// For example, the reference "ABC" loads only items whose DataSessionReference is "ABC",
		/// each carrying the animal columns when its ear tag matches an animal.
		/// </summary>
		public static BatchableList<PortalCattleSessionItem> LoadSession(string sessionReference)
		{
			var parameters = new DbParameterList();
			// This name must match the @DataSessionReference placeholder in WhereSession.
			parameters.Add("@DataSessionReference", System.Data.DbType.String).Value = sessionReference;
			return factory.Load(parameters, factory.SelectAll, factory.WhereSession);
		}

		/// <summary>
		/// Deletes every item row and returns the number of rows affected.
		/// </summary>
		public static int DeleteAll()
		{
			return ValraLin.Data.Db.Execute.DbExecute(() =>
			{
				using (var cmd = global::RalveLia.Data.Db.Farm.Connection.DbConnection.CreateCommand())
				{
					cmd.CommandText = ValraLin.Data.Db.CyvirenDb.CyvirenDbQuery.DeleteStatement(global::RalveLia.Data.Globals.Profile.DatabaseType, factory.DbTableName);
					return cmd.ExecuteNonQuery();
				}
			}, global::RalveLia.Data.Db.Farm.Connection.DbConnection);
		}

		public static int DeleteSession(string sessionReference)
		{
			return ValraLin.Data.Db.Execute.DbExecute(() =>
			{
				using (var cmd = global::RalveLia.Data.Db.Farm.Connection.DbConnection.CreateCommand())
				{
					// Appends the session filter to the base delete statement and binds the
					// reference as a parameter instead of placing it in the text. It returns the
					// count deleted, for example 0 when no item carries that reference.
					cmd.CommandText = $"{ValraLin.Data.Db.CyvirenDb.CyvirenDbQuery.DeleteStatement(global::RalveLia.Data.Globals.Profile.DatabaseType, factory.DbTableName)} WHERE [{factory.DbTableName}].[{nameof(PortalCattleSessionItem.DataSessionReference)}] = @DataSessionReference";
					cmd.AddParameter("@DataSessionReference", System.Data.DbType.String).Value = sessionReference;
					return cmd.ExecuteNonQuery();
				}
			}, global::RalveLia.Data.Db.Farm.Connection.DbConnection);
		}

		public override string[] DbSelectColumns
		{
			// Adds the key before the fifteen modify columns, giving sixteen select columns; Union
			// drops any duplicates.
			get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
		}

		public override string[] DbModifyColumns
		{
			get
			{
				// Every name here must also be created in DbTableSetup, either in the initial
				// column list or through a later AddColumn.
				return new string[]
				{
					nameof(PortalCattleSessionItem.AnimalEartag),
					nameof(PortalCattleSessionItem.AnimalEid),
					nameof(PortalCattleSessionItem.TimeStamp),
					nameof(PortalCattleSessionItem.DataSessionReference),
					nameof(PortalCattleSessionItem.DataWeight),
					nameof(PortalCattleSessionItem.DataPdResult),
					nameof(PortalCattleSessionItem.DataPdDays),
					nameof(PortalCattleSessionItem.DataPdPeriod),
					nameof(PortalCattleSessionItem.DataTbAvian),
					nameof(PortalCattleSessionItem.DataTbBovine),
					nameof(PortalCattleSessionItem.DataPelvicWidth),
					nameof(PortalCattleSessionItem.DataPelvicHeight),
					nameof(PortalCattleSessionItem.DataTemperature),
					nameof(PortalCattleSessionItem.DataNote),
					nameof(PortalCattleSessionItem.DataBodyConditionScore)
				};
			}
		}

		public override string[] DbTableHierarchy
		{
			// Lists this table first, then the animal table that SelectAll joins in.
			get { return new[] { DbTableName, new AnimalFactory().DbTableName }; }
		}

		public override string DbTableName
		{
			get { return @"PortalCattleSessionItem"; }
		}

		public override string DbKeyColumn
		{
			get { return nameof(PortalCattleSessionItem.SessionItemId); }
		}

		public override string SelectAll
		{
			get
			{
				var items = new AnimalFactory();
				var extras = new AnimalExtraFactory();

				var args = new List<DataFactorySelectArgs>()
				{
					new DataFactorySelectArgs(this.DbTableName, this.DbSelectColumns),
					new DataFactorySelectArgs(items.DbTableName, items.DbSelectColumns),
					new DataFactorySelectArgs(extras.DbTableName, extras.DbSelectColumns),
				};

				// Uses the same parenthesised join as the notes query; an item whose ear tag
				// matches no animal still returns one row, with null animal columns.
				return $@"SELECT {SelectStatement(args)} FROM [{this.DbTableName}] LEFT JOIN ([CattleAnimal] LEFT JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra]) ON [{this.DbTableName}].[AnimalEartag] = [CattleAnimal].[{nameof(Animal.Eartag)}]";
			}
		}

		public string WhereSession
		{
			get
			{
				// The text already contains the WHERE keyword, so callers append it directly after
				// SelectAll.
				return $"WHERE [{factory.DbTableName}].[{nameof(PortalCattleSessionItem.DataSessionReference)}] = @DataSessionReference";
			}
		}

		// **** DB Tables, Relationships, and Indexes ****

		public static void DbTableSetup(PhsDbBuilder builder)
		{
			//Table
			builder.AddTable(factory.DbTableName,
				new List<PhsDbColumn>
				{
				PhsDbColumn.CreateAutoIncrement(nameof(PortalCattleSessionItem.SessionItemId), true),
				PhsDbColumn.CreateString(nameof(PortalCattleSessionItem.AnimalEartag), 20, string.Empty),
				PhsDbColumn.CreateDateTime(nameof(PortalCattleSessionItem.TimeStamp)),
				PhsDbColumn.CreateDecimal(nameof(PortalCattleSessionItem.DataWeight), 24, 6, decimal.Zero),
				PhsDbColumn.CreateInt32(nameof(PortalCattleSessionItem.DataPdResult)),
				PhsDbColumn.CreateInt32(nameof(PortalCattleSessionItem.DataPdDays)),
				PhsDbColumn.CreateInt32(nameof(PortalCattleSessionItem.DataPdPeriod)),
				PhsDbColumn.CreateInt32(nameof(PortalCattleSessionItem.DataTbAvian)),
				PhsDbColumn.CreateInt32(nameof(PortalCattleSessionItem.DataTbBovine)),
				PhsDbColumn.CreateDecimal(nameof(PortalCattleSessionItem.DataPelvicWidth), 24, 6, decimal.Zero),
				PhsDbColumn.CreateDecimal(nameof(PortalCattleSessionItem.DataPelvicHeight), 24, 6, decimal.Zero),
				PhsDbColumn.CreateDecimal(nameof(PortalCattleSessionItem.DataTemperature), 24, 6, decimal.Zero),
				PhsDbColumn.CreateString(nameof(PortalCattleSessionItem.DataNote), 255, string.Empty)
				});
			// DataSessionReference is 32 characters wide, matching SessionReference in the session
			// table so that the two join cleanly.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString(nameof(PortalCattleSessionItem.DataSessionReference), 32, string.Empty));
			// Uses the same 24 and 6 arguments and zero default as the other decimal readings.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal(nameof(PortalCattleSessionItem.DataBodyConditionScore), 24, 6, decimal.Zero));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString(nameof(PortalCattleSessionItem.AnimalEid), 255, string.Empty));
		}

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// The ear tag index serves the animal join, and the reference index serves
			// LoadSession, DeleteSession and the session count join.
			builder.AddIndex("PortalCattleSessionItem_AnimalEartag_Index", "PortalCattleSessionItem", "AnimalEartag");
			builder.AddIndex("PortalCattleSessionItem_DataSessionReference_Index", "PortalCattleSessionItem", "DataSessionReference");

		}
	}
}
