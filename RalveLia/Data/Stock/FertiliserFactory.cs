/*
 * Maps fertiliser stock onto a StockFertiliser table that extends the product table. Each row
 * shares its key with a product row through fkProductId, and every query joins the two tables. The
 * static Load methods run on a per-thread factory instance, pairing the joined SELECT with one of
 * the WHERE or ORDER BY fragments below and adding named parameters where a fragment uses them.
 * DbTableSetup and DbRelationshipSetup describe the same table and its foreign key to a schema
 * builder, and must agree with the column list used for reads and writes.
 */
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Stock
{
    public class FertiliserFactory : DataFactory<Fertiliser>
    {
        #region Factory stuff

        /// <summary>
        /// A [ThreadStatic] field starts null on every thread, so the getter below lazily creates
        /// one factory per thread instead of sharing one instance.
        /// </summary>
        [ThreadStatic]
        static FertiliserFactory _factory;
        static FertiliserFactory factory
        {
            get { return _factory ?? (_factory = new FertiliserFactory()); }
        }

        public override CyvirenConnection DatabaseConnection
        {
            get { return Farm.Connection.DbConnection; }
        }

        #endregion

        #region Load Methods

        public static Fertiliser Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        public static BatchableList<Fertiliser> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// This query has no parameters, so null is passed. Qty &gt; 0 here and Qty = 0 in
        /// LoadEmpty do not cover every row: a negative or NULL quantity matches neither.
        /// </summary>
        public static BatchableList<Fertiliser> LoadAvailable()
        {
            return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereAvailable));
        }

        public static BatchableList<Fertiliser> LoadEmpty()
        {
            return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereEmpty));
        }

        /// <summary>
        /// The test is inclusive, so an item expiring exactly at checkDate counts as expired. Rows
        /// whose Expiry is NULL never satisfy &lt;= and are left out.
        /// </summary>
        public static BatchableList<Fertiliser> LoadExpired(DateTime checkDate)
        {
            DbParameterList param = new DbParameterList();
            param.Add("@Expiry", DbType.DateTime).Value = checkDate;

            return factory.Load(param, CreateQuery(factory.SelectAll, factory.WhereExpired));
        }

        /// <summary>
        /// Matches the product name exactly and, through WhereProductNameAvailable, keeps only
        /// items whose quantity is above zero.
        /// </summary>
        public static BatchableList<Fertiliser> LoadName(string productName)
        {
            DbParameterList param = new DbParameterList();
            param.Add("@ProductName", DbType.String).Value = productName;

            return factory.Load(param, CreateQuery(factory.SelectAll, factory.WhereProductNameAvailable));
        }

        /// <summary>
        /// Both bounds are inclusive. If from is later than to, no row can pass both tests.
        /// </summary>
        public static BatchableList<Fertiliser> LoadPurchasedBetween(DateTime from, DateTime to)
        {
            DbParameterList param = new DbParameterList();
            param.Add("@From", DbType.DateTime).Value = from;
            param.Add("@To", DbType.DateTime).Value = to;

            return factory.Load(param, CreateQuery(factory.SelectAll, factory.WherePurchasedBetween));
        }

        /// <summary>
        /// Unlike LoadName, this does not filter on quantity. Ordering by purchase date descending
        /// puts the most recently bought matching item first.
        /// </summary>
        public static Fertiliser FirstName(string productName)
        {
            DbParameterList param = new DbParameterList();
            param.Add("@ProductName", DbType.String, productName);

            return factory.LoadFirst(param, CreateQuery(factory.SelectAll, factory.WhereProductName, factory.OrderByPurchaseDateDesc));
        }
        #endregion

        #region DbHelpers

        /// <summary>
        /// Reads and writes share one column list, so a column added to DbModifyColumns is also
        /// selected.
        /// </summary>
        public override string[] DbSelectColumns
        {
            get { return DbModifyColumns; }
        }

        /// <summary>
        /// A new array is built on each access. The names must match the columns created in
        /// DbTableSetup. ConcurrencyId is created on the table but is not listed here.
        /// </summary>
        public override string[] DbModifyColumns
        {
            get
            {
                return new string[]
                {
                    "fkProductId",
                    "FertiliserType",
                    "Nitrogen",
                    "Phosphate",
                    "Potash",
                    "Boron",
                    "Calcium",
                    "Copper",
                    "Chlorine",
                    "Iron",
                    "Potassium",
                    "Magnesium",
                    "Manganese",
                    "Molybdenum",
                    "Sodium",
                    "Phosphorus",
                    "Sulphur",
                    "Zinc"
                };
            }
        }

        public override string[] DbTableHierarchy
        {
            get
            {
                return new string[]
                {
                    DbTableName,
                    new ProductFactory().DbTableName,
                };
            }
        }

        public override string DbTableName
        {
            get { return "StockFertiliser"; }
        }

        public override string DbKeyColumn
        {
            get { return "fkProductId"; }
        }

        /// <summary>
        /// Rebuilt on each access from this table's columns plus all product columns, joining the
        /// product table where this table's fkProductId equals the product factory's key column.
        /// The fragments below are combined with it through CreateQuery.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                ProductFactory factory = new ProductFactory();
                List<DataFactorySelectArgs> selectArgs = new List<DataFactorySelectArgs>();
                selectArgs.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
                selectArgs.Add(new DataFactorySelectArgs(factory.DbTableName, factory.DbSelectColumns));

                List<DataFactoryJoinArgs> joinArgs = new List<DataFactoryJoinArgs>();
                joinArgs.Add(new DataFactoryJoinArgs(factory.DbTableName, DbKeyColumn, factory.DbKeyColumn));

                return "SELECT " + SelectStatement(selectArgs) + " FROM " + FromStatement(DbTableName, joinArgs);
            }
        }

        /// <summary>
        /// These fragments name [StockProduct] directly rather than reading
        /// ProductFactory.DbTableName, so they rely on the product table keeping that name, which
        /// the foreign key below also uses.
        /// </summary>
        public string WhereAvailable
        {
            get
            {
                return "WHERE [StockProduct].[Qty] > 0";
            }
        }

        public string WhereEmpty
        {
            get
            {
                return "WHERE [StockProduct].[Qty] = 0";
            }
        }

        public string WhereExpired
        {
            get
            {
                return "WHERE [StockProduct].[Expiry] <= @Expiry";
            }
        }

        public string WhereProductName
        {
            get
            {
                return "WHERE [StockProduct].[ProductName] = @ProductName";
            }
        }

        public string WhereProductNameAvailable
        {
            get
            {
                return "WHERE [StockProduct].[ProductName] = @ProductName AND [StockProduct].[Qty] > 0";
            }
        }

        public string WherePurchasedBetween
        {
            get
            {
                return "WHERE [StockProduct].[PurchaseDate] >= @From AND  [StockProduct].[PurchaseDate] <= @To";
            }
        }

        public string OrderByPurchaseDateDesc
        {
            get
            {
                return "ORDER BY [StockProduct].[PurchaseDate] DESC";
            }
        }

        #endregion

        #region Db Table & Relationship setup

        /// <summary>
        /// Creates the key column and seventeen Int32 columns, matching DbModifyColumns one for
        /// one. ConcurrencyId is then added as a separate string column of size 32.
        /// </summary>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>(){
                CyvirenDb.CyvirenDbColumn.CreateInt32("fkProductId", true),
                CyvirenDb.CyvirenDbColumn.CreateInt32("FertiliserType", 0),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Nitrogen"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Phosphate"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Potash"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Boron"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Calcium"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Copper"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Chlorine"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Iron"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Potassium"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Magnesium"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Manganese"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Molybdenum"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Sodium"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Phosphorus"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Sulphur"),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Zinc")
            });

            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, String.Empty));
        }

        /// <summary>
        /// Ties StockFertiliser.fkProductId to StockProduct.ProductId by table name, so both tables
        /// must be set up before this runs.
        /// </summary>
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddForeignKey("StockFertiliser_StockProduct_FK", "StockProduct", "ProductId", "StockFertiliser", "fkProductId");
        }
        #endregion
    }
}
