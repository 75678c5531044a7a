/*
 * Records production runs of a feed recipe. Each FeedMix holds when and by whom a batch was made,
 * its quantity and unit, whether a sample was kept, notes, and the FeedRecipe it was made from.
 * FeedMixFactory reads mixes through a join to the recipe table, so one row fills both the mix and
 * its recipe. The mix is saved with the recipe's RecipeId as fkRecipeId. The factory also filters
 * by production date, checks whether any mix uses a given recipe, and builds the StockFeedMix
 * table.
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
using RalveLia.Data.Contacts;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Stock {
	public class FeedMix : DataItem {

		#region Members
		/// <summary>
		/// Starts as an empty FeedRecipe so that RecipeId, RecipeName and IsActive can be read
		/// before any load.
		/// </summary>
		protected FeedRecipe recipe;

		protected int mixId;
		protected int fkRecipeId;
		protected DateTime dateProduced;
		protected int producedBy;
		protected decimal qty;
		protected int qtyUnit;
		protected bool sampleKept;
		protected string mixNotes;
		#endregion

		public FeedMix() : base() {
			recipe = new FeedRecipe();

			mixId = -1;
			fkRecipeId = -1;
			dateProduced = Constants.BLANK_DATE;
			qty = decimal.Zero;
			// Matches the QtyUnit column default set in DbTableSetup.
			qtyUnit = 104;
			sampleKept = false;
			mixNotes = string.Empty;
		}

		#region Properties
		public override int PrimaryKey { get { return mixId; } set { mixId = value; } }

		public int MixId { get { return mixId; } }

		public DateTime DateProduced {
			get { return dateProduced; }
			set {
				if(dateProduced == value) return;
				dateProduced = value;
				dirty = true;
			}
		}

		[IsContactPerson(true)]
		public int ProducedBy {
			get { return producedBy; }
			set {
				if(producedBy == value) return;
				producedBy = value;
				dirty = true;
			}
		}

		public decimal Qty {
			get { return qty; }
			set {
				if(qty == value) return;
				qty = value;
				dirty = true;
			}
		}

		public int QtyUnit {
			get { return qtyUnit; }
			set {
				if(qtyUnit == value) return;
				qtyUnit = value;
				dirty = true;
			}
		}

		public bool SampleKept {
			get { return sampleKept; }
			set {
				if(sampleKept == value) return;
				sampleKept = value;
				dirty = true;
			}
		}

		public string MixNotes {
			get { return mixNotes; }
			set {
				if(mixNotes == value) return;
				mixNotes = value;
				dirty = true;
			}
		}

		/// <summary>
		/// Replacing the recipe marks the mix dirty, since the saved fkRecipeId comes from
		/// it.
		/// </summary>
		public FeedRecipe Recipe {
			get { return recipe; }
			set {
				if(recipe == value) return;
				recipe = value;
				dirty = true;
			}
		}

		/// <summary>
		/// Reads through to the current recipe object, so replacing Recipe changes this value too.
		/// </summary>
		public int RecipeId { get { return recipe.RecipeId; } }
		/// <summary>
		/// These setters change the recipe object, not this mix, so they leave the mix's dirty flag
		/// unchanged.
		/// </summary>
		public string RecipeName {
			get { return recipe.RecipeName; }
			set {
				recipe.RecipeName = value;
			}
		}

		public bool IsActive {
			get { return recipe.IsActive; }
			set { recipe.IsActive = value; }
		}
		#endregion

		#region DataItem Methods

		/// <summary>
		/// Inserts pass true, and MixId is an auto-increment key, so Parameters leaves it out.
		/// </summary>
		protected override void DbInsert() { new FeedMixFactory().DbInsert(this, Parameters, true); }
		protected override void DbUpdate() { new FeedMixFactory().DbUpdate(this, Parameters); }
		protected override void DbDelete() { new FeedMixFactory().DbDelete(this); }

		/// <summary>
		/// The recipe part is filled only when the row has a RecipeId column, which SelectAll's
		/// join supplies. The mix columns are read next, and AcceptChanges clears the dirty flag
		/// last.
		/// </summary>
		public override void DataReader(DbDataReader reader) {
			if(reader.HasColumn("RecipeId")) { recipe.DataReader(reader); }

			mixId = (int)reader["MixId"];
			dateProduced = (DateTime)reader["DateProduced"];
			producedBy = (int)reader["ProducedBy"];
			qty = (decimal)reader["Qty"];
			qtyUnit = (int)reader["QtyUnit"];
			sampleKept = (bool)reader["SampleKept"];
			mixNotes = (string)reader["MixNotes"];

			AcceptChanges();
		}

		private void Parameters(DbCommand cmd) {
			// The foreign key comes from the recipe object, not from a stored field. A mix saved
			// with the default recipe therefore sends that recipe's RecipeId.
			cmd.AddParameter("@fkRecipeId", DbType.Int32).Value = recipe.RecipeId;
			cmd.AddParameter("@DateProduced", DbType.DateTime).Value = dateProduced;
			cmd.AddParameter("@ProducedBy", DbType.Int32).Value = producedBy;
			cmd.AddParameter("@Qty", DbType.Decimal).Value = qty;
			cmd.AddParameter("@QtyUnit", DbType.Int32).Value = qtyUnit;
			cmd.AddParameter("@SampleKept", DbType.Boolean).Value = sampleKept;
			cmd.AddParameter("@MixNotes", DbType.String).Value = mixNotes;
		}
		#endregion
	}

	public class FeedMixFactory : DataFactory<FeedMix> {
		[ThreadStatic]
		private static FeedMixFactory _factory;
		private static FeedMixFactory factory { get { return _factory ?? (_factory = new FeedMixFactory()); } }

		#region Database Methods
		public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

		public static FeedMix Load(int identifier) { return factory.LoadItem(identifier); }
		public static BatchableList<FeedMix> LoadAll() { return factory.LoadAllItems(); }
		/// <summary>
		/// Both ends are inclusive on DateProduced, so a "to" value at midnight leaves out mixes
		/// produced later that day.
		/// </summary>
		public static BatchableList<FeedMix> LoadProducedBetween(DateTime from, DateTime to) {
			var args = new DbParameterList();
			args.Add("@From", DbType.DateTime).Value = from;
			args.Add("@To", DbType.DateTime).Value = to;
			return factory.Load(args, CreateQuery(new string[] { factory.SelectAll, factory.WhereProducedBetween }));
		}

		/// <summary>
		/// Runs the joined select filtered on fkRecipeId and reads one scalar as an int, passing 0
		/// as the last argument. The result is true only when that value is above zero.
		/// </summary>
		public static bool ExistsRecipe(int recipeId) {
			var args = new DbParameterList();
			args.Add("@fkRecipeId", DbType.Int32).Value = recipeId;
			return factory.LoadScalar<int>(args, CreateQuery(new string[] { factory.SelectAll, factory.WhereRecipeId }), 0) > 0;
		}
		#endregion

		#region Query Structure
		/// <summary>
		/// Union puts MixId first and drops duplicates, giving the key plus the seven modify
		/// columns.
		/// </summary>
		public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
		public override string[] DbModifyColumns {
			get {
				return new string[] { "fkRecipeId", "DateProduced", "ProducedBy", "Qty", "QtyUnit", "SampleKept", "MixNotes" };
			}
		}

		public override string[] DbTableHierarchy { get { return new string[] { DbTableName, new FeedRecipeFactory().DbTableName }; } }
		public override string DbTableName { get { return "StockFeedMix"; } }
		public override string DbKeyColumn { get { return "MixId"; } }

		/// <summary>
		/// Joins the recipe table on StockFeedMix.fkRecipeId equal to the recipe key, so each
		/// loaded row carries the recipe columns that DataReader checks for.
		/// </summary>
		public override string SelectAll {
			get {
				var recipe = new FeedRecipeFactory();

				var selects = new List<DataFactorySelectArgs>();
				selects.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
				selects.Add(new DataFactorySelectArgs(recipe.DbTableName, recipe.DbSelectColumns));

				var joins = new List<DataFactoryJoinArgs>();
				joins.Add(new DataFactoryJoinArgs(recipe.DbTableName, "fkRecipeId", recipe.DbKeyColumn));

				return string.Concat("SELECT ", SelectStatement(selects), " FROM ", FromStatement(DbTableName, joins));
			}
		}

		public string WhereRecipeId { get { return "WHERE [" + DbTableName + "].[fkRecipeId] = @fkRecipeId"; } }
		public string WhereProducedBetween { get { return "WHERE [" + DbTableName + "].[DateProduced] >= @From AND [" + DbTableName + "].[DateProduced] <= @To"; } }
		#endregion

		#region Database Methods

		/// <summary>
		/// The key, recipe link, date, producer, quantity, unit and notes are created with the
		/// table. The columns after it are added separately, each with its own default.
		/// </summary>
		public static void DbTableSetup(PhsDbBuilder builder) {
			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>() {
				PhsDbColumn.CreateAutoIncrement("MixId", true),
				PhsDbColumn.CreateInt32("fkRecipeId", -1),
				PhsDbColumn.CreateDateTime("DateProduced"),
				PhsDbColumn.CreateInt32("ProducedBy"),
				PhsDbColumn.CreateDecimal("Qty", 24, 6, decimal.Zero),
				PhsDbColumn.CreateInt32("QtyUnit", 104),
				PhsDbColumn.CreateText("MixNotes", string.Empty),
			});

			// Uses the literal table name, which is the same as factory.DbTableName. The false
			// default matches the bool cast in DataReader.
			builder.AddColumn("StockFeedMix", PhsDbColumn.CreateBoolean("SampleKept", false));

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
		}
		#endregion

	}
}
