/*
 * Holds one feed recipe: a name and an active flag, keyed by an identifier that is -1 in a new
 * item. Setters mark the item dirty only when the value actually changes. DataReader fills the
 * fields from a query row and then calls AcceptChanges. Insert, update and delete each hand the
 * item to a new FeedRecipeFactory, with Parameters supplying the editable columns.
 */
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Data.Stock
{
	public class FeedRecipe : DataItem
	{
		protected int recipeId;
		protected string recipeName;
		protected bool isActive;

		public FeedRecipe()
		{
			recipeId = -1;
			recipeName = string.Empty;
			isActive = true;
		}

		public override int PrimaryKey
		{
			get
			{
				return recipeId;
			}

			set
			{
				recipeId = value;
			}
		}

		public int RecipeId { get { return recipeId; } }

		public string RecipeName
		{
			get { return recipeName; }
			set
			{
				if (recipeName == value)
					return;

				recipeName = value;
				dirty = true;
			}
		}

		public bool IsActive
		{
			get { return isActive; }
			set
			{
				if (isActive == value)
					return;

				isActive = value;
				dirty = true;
			}
		}

		protected override void DbInsert()
		{
			new FeedRecipeFactory().DbInsert(this, Parameters, true);
		}

		protected override void DbUpdate()
		{
			new FeedRecipeFactory().DbUpdate(this, Parameters);
		}

		protected override void DbDelete()
		{
			new FeedRecipeFactory().DbDelete(this);
		}

		public override void DataReader(DbDataReader reader)
		{
			// The fields are assigned directly rather than through the setters, so reading a row
			// does not set dirty by itself.
			recipeId = (int)reader["RecipeId"];
			recipeName = (string)reader["RecipeName"];
			isActive = (bool)reader["IsActive"];

			AcceptChanges();
		}

		/// <summary>
		/// Binds only the name and the active flag, matching the factory's modify columns; the key
		/// is not bound here.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@RecipeName", DbType.String).Value = recipeName;
			cmd.AddParameter("@IsActive", DbType.Boolean).Value = isActive;
		}
	}
}
