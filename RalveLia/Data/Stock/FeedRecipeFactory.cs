/*
 * Maps FeedRecipe items to the StockFeedRecipe table through the generic DataFactory base. A
 * per-thread cached instance serves the static load methods, while FeedRecipe creates its own
 * instances when saving. The column lists, table name and key name feed the base class's generated
 * SQL, and DbTableSetup describes the schema to a database builder.
 */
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
	public class FeedRecipeFactory : ValraLin.Data.Db.DataFactory<FeedRecipe>
	{
		[System.ThreadStatic]
		private static FeedRecipeFactory _factory;

		#region Factory Accessors

		/// <summary>
		/// Because _factory is ThreadStatic, each thread creates and keeps its own instance on
		/// first use, so no locking is needed.
		/// </summary>
		private static FeedRecipeFactory factory =>	_factory ?? (_factory = new FeedRecipeFactory());

		public override PhsConnection DatabaseConnection { get { return Db.Farm.Connection.DbConnection; } }

		#endregion Factory Accessors

		#region Load Methods

		public static BatchableList<FeedRecipe> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static bool ExistsRecipeName(string recipeName)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@RecipeName", DbType.String).Value = recipeName;

			// The filter is WhereName, so a recipe counts whether or not it is active, and the
			// result is true only when the loaded scalar is above zero.
			return factory.LoadScalar(parameters, CreateQuery(factory.SelectAll, factory.WhereName), 0) > 0;
		}
		#endregion Load Methods

		#region DbInfo

		public override string[] DbSelectColumns
		{
			// Puts the key column first and then the modify columns, giving RecipeId, RecipeName,
			// IsActive; Union also drops any name that repeats.
			get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
		}

		public override string[] DbModifyColumns =>
			new string[]
			{
			"RecipeName",
			"IsActive"
			};

		public override string DbTableName { get { return "StockFeedRecipe"; } }
		public override string DbKeyColumn { get { return "RecipeId"; } }

		public string WhereName => $"WHERE [{DbTableName}].[RecipeName] = @RecipeName";

		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(
								factory.DbTableName,
								new List<PhsDbColumn>()
								{
								PhsDbColumn.CreateAutoIncrement("RecipeId", true),
								PhsDbColumn.CreateString("RecipeName", 100),
								PhsDbColumn.CreateBoolean("IsActive", true)
								});

			// ConcurrencyId is added by a separate call after the table and is in neither the
			// select list nor the modify list.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
		}

		#endregion DbInfo
	}
}
