/*
 * A spray stock item: it adds spray-specific fields to a Product and keeps them in a second table
 * row. Insert and update first run the Product steps and then write the spray row through a new
 * SprayFactory, using productId as that row's key. Reading calls the Product reader before taking
 * the spray columns from the same joined row. Setters mark the item dirty only on an actual
 * change.
 */
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Stock
{
	public class Spray : Product
	{
		/// <summary>
		/// Stored as its character code in an integer column; a new item holds a space.
		/// </summary>
		protected char lerapCategory;
		protected string sprayType;
		protected string mappNumber;
		protected string activeIngredient;
		protected int harvestInterval;

		public Spray()
		{
			productType = Enums.ProductType.Spray;
			lerapCategory = ' ';
			sprayType = string.Empty;
			mappNumber = string.Empty;
			activeIngredient = string.Empty;
			harvestInterval = 0;
		}

		public char LerapCategory
		{
			get { return lerapCategory; }
			set
			{
				if (lerapCategory == value)
					return;

				lerapCategory = value;
				dirty = true;
			}
		}

		public string SprayType
		{
			get { return sprayType; }
			set
			{
				if (sprayType == value)
					return;

				sprayType = value;
				dirty = true;
			}
		}

		public string MappNumber
		{
			get { return mappNumber; }
			set
			{
				if (mappNumber == value)
					return;

				mappNumber = value;
				dirty = true;
			}
		}

		public string ActiveIngredient
		{
			get { return activeIngredient; }
			set
			{
				if (activeIngredient == value)
					return;

				activeIngredient = value;
				dirty = true;
			}
		}

		public int HarvestInterval
		{
			get { return harvestInterval; }
			set
			{
				if (harvestInterval == value)
					return;

				harvestInterval = value;
				dirty = true;
			}
		}

		protected override void DbInsert()
		{
			SprayFactory sprayFactory = new SprayFactory();
			// The product row is written before the spray row because Parameters binds productId
			// as the spray key, and StockSpray's foreign key points at StockProduct.
			base.DbInsert();
			sprayFactory.DbInsert(this, Parameters, false);
		}

		protected override void DbUpdate()
		{
			SprayFactory sprayFactory = new SprayFactory();
			// The same order holds for updates: the product columns first, then the spray columns.
			base.DbUpdate();
			sprayFactory.DbUpdate(this, Parameters);
		}

		public override void DataReader(DbDataReader reader)
		{
			base.DataReader(reader);

			// The column holds an int, so the value is unboxed as int and then converted; for
			// example, a stored 65 reads back as 'A'.
			lerapCategory = (char)(int)reader["LerapCategory"];
			sprayType = (string)reader["SprayType"];
			mappNumber = (string)reader["MappNumber"];
			activeIngredient = (string)reader["ActiveIngredient"];
			harvestInterval = (int)reader["HarvestInterval"];

			// Runs after both the base reader and this reader have filled their fields.
			AcceptChanges();
		}

		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkProductId", DbType.Int32).Value = productId;
			// Written as the integer code, the reverse of the conversion in DataReader.
			cmd.AddParameter("@LerapCategory", DbType.Int32).Value = (int)lerapCategory;
			cmd.AddParameter("@SprayType", DbType.String).Value = sprayType;
			cmd.AddParameter("@MappNumber", DbType.String).Value = mappNumber;
			cmd.AddParameter("@ActiveIngredient", DbType.String).Value = activeIngredient;
			cmd.AddParameter("@HarvestInterval", DbType.Int32).Value = harvestInterval;
		}
	}
}
