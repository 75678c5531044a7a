/*
 * Stores the named ingredient amounts that make up a feed recipe. Each FeedIngredient is one
 * StockFeedIngredient row, linked to a recipe through fkRecipeId. FeedIngredientFactory loads,
 * saves and deletes these rows, and builds the table and its foreign key to StockFeedRecipe.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Stock {
	public class FeedIngredient : DataItem {

		#region Members
		protected int ingredientId;
		protected int fkRecipeId;

		protected string ingredientName;
		protected decimal amount;
		#endregion

		/// <summary>
		/// -1 marks a new ingredient that has no database key and no recipe yet.
		/// </summary>
		public FeedIngredient() : base() {
			ingredientId = -1;
			fkRecipeId = -1;
			ingredientName = string.Empty;
			amount = decimal.Zero;
		}

		#region Properties
		/// <summary>
		/// PrimaryKey is the only writable path to ingredientId, because IngredientId is read-only.
		/// </summary>
		public override int PrimaryKey { get { return ingredientId; } set { ingredientId = value; } }

		public int IngredientId { get { return ingredientId; } }
		public int RecipeId {
			get { return fkRecipeId; }
			set {
				if(fkRecipeId == value) return;
				fkRecipeId = value;
				dirty = true;
			}
		}

		public string IngredientName {
			get { return ingredientName; }
			set {
				if(ingredientName == value) return;
				ingredientName = value;
				dirty = true;
			}
		}

		/// <summary>
		/// Stored as decimal(24,6), so amounts keep six decimal places.
		/// </summary>
		public decimal Amount {
			get { return amount; }
			set {
				if(amount == value) return;
				amount = value;
				dirty = true;
			}
		}
		#endregion

		#region DataItem Methods

		/// <summary>
		/// Inserts pass true, and IngredientId is an auto-increment column, so Parameters never
		/// sends the key.
		/// </summary>
		protected override void DbInsert() { new FeedIngredientFactory().DbInsert(this, Parameters, true); }
		protected override void DbUpdate() { new FeedIngredientFactory().DbUpdate(this, Parameters); }
		protected override void DbDelete() { new FeedIngredientFactory().DbDelete(this); }

		/// <summary>
		/// Reads only this table's own columns, with no base or joined fields. A DBNull in any of
		/// them throws on the cast, and AcceptChanges then clears the dirty flag.
		/// </summary>
		public override void DataReader(DbDataReader reader) {
			ingredientId = (int)reader["IngredientId"];
			fkRecipeId = (int)reader["fkRecipeId"];
			ingredientName = (string)reader["IngredientName"];
			amount = (decimal)reader["Amount"];

			AcceptChanges();
		}

		private void Parameters(DbCommand cmd) {
			cmd.AddParameter("@fkRecipeId", DbType.Int32).Value = fkRecipeId;
			cmd.AddParameter("@IngredientName", DbType.String).Value = ingredientName;
			cmd.AddParameter("@Amount", DbType.Decimal).Value = amount;
		}
		#endregion
	}

	public class FeedIngredientFactory : DataFactory<FeedIngredient> {
		[ThreadStatic]
		private static FeedIngredientFactory _factory;
		private static FeedIngredientFactory factory { get { return _factory ?? (_factory = new FeedIngredientFactory()); } }

		#region Database Methods
		public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

		public static BatchableList<FeedIngredient> LoadAll() { return factory.LoadAllItems(); }
		/// <summary>
		/// Returns the ingredients whose fkRecipeId equals recipeId.
		/// </summary>
		public static BatchableList<FeedIngredient> LoadRecipe(int recipeId) {
			var args = new DbParameterList();
			args.Add("@fkRecipeId", DbType.Int32).Value = recipeId;
			return factory.Load(args, CreateQuery(new string[] { factory.SelectAll, factory.WhereRecipeId }));
		}
		#endregion

		#region Query Structure
		/// <summary>
		/// Union puts the key first and drops duplicates, giving IngredientId, fkRecipeId,
		/// IngredientName, Amount.
		/// </summary>
		public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
		public override string[] DbModifyColumns {
			get {
				return new string[] { "fkRecipeId", "IngredientName", "Amount" };
			}
		}

		public override string DbTableName { get { return "StockFeedIngredient"; } }
		public override string DbKeyColumn { get { return "IngredientId"; } }

		public string WhereRecipeId { get { return "WHERE [" + DbTableName + "].[fkRecipeId] = @fkRecipeId"; } }
		#endregion

		#region Database Methods
		/// <summary>
		/// IngredientName is limited to 100 characters by its column.
		/// </summary>
		public static void DbTableSetup(PhsDbBuilder builder) {
			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>() {
				PhsDbColumn.CreateAutoIncrement("IngredientId", true),
				PhsDbColumn.CreateInt32("fkRecipeId", -1),
				PhsDbColumn.CreateString("IngredientName", 100, string.Empty),
				PhsDbColumn.CreateDecimal("Amount", 24, 6, decimal.Zero)
			});

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
		}

		/// <summary>
		/// Once this key exists, each fkRecipeId must match a StockFeedRecipe.RecipeId, so the
		/// recipe row has to be saved before its ingredients.
		/// </summary>
		public static void DbRelationshipSetup(PhsDbBuilder builder) {
			builder.AddForeignKey(
				"StockFeedIngredient_StockFeedRecipe_FK", "StockFeedRecipe", "RecipeId", 
				"StockFeedIngredient", "fkRecipeId"
			);
		}
		#endregion
	}
}
