/*
 * Maps stock disposal records to the StockDisposal table. It names the key and the columns that
 * are read and written, and builds a select that joins each disposal to its product row. For
 * startup setup, it declares the table, the later column additions and renames, and the foreign
 * key and index to the product table. The static Load and LoadAll calls go through one cached
 * factory instance per thread.
 */
using RalveLia.Data.Db;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System.Collections.Generic;
using System.Linq;
using DbColumn = ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Stock
{
    public class DisposalFactory : DataFactory<Disposal>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own instance. The getter below creates it lazily on
        /// first use in that thread, because an inline initializer on a thread-static field would
        /// run on only one thread.
        /// </summary>
        [System.ThreadStatic]
        static DisposalFactory _factory;
        static DisposalFactory factory => _factory ?? (_factory = new DisposalFactory());

        public override ValraLin.Data.CyvirenConnection DatabaseConnection => Farm.Connection.DbConnection;


        public static Disposal Load(int identifer)
        {
            return factory.LoadItem(identifer);
        }

        public static BatchableList<Disposal> LoadAll()
        {
            return factory.LoadAllItems();
        }


        /// <summary>
        /// Key first, then the modify columns, with Union dropping any repeat. The result is
        /// DisposalId, fkProductId, DisposalDate, DisposedQty, DisposedQtyUnit, Description,
        /// DisposedBy.
        /// </summary>
        public override string[] DbSelectColumns => new List<string>() { DbKeyColumn }.Union(DbModifyColumns).ToArray();
        public override string[] DbModifyColumns =>
            new string[]{
                "fkProductId",
                nameof(Disposal.DisposalDate), 
                nameof(Disposal.DisposedQty), 
                nameof(Disposal.DisposedQtyUnit),
                nameof(Disposal.Description), 
                nameof(Disposal.DisposedBy)
            };

        public override string DbTableName => "StockDisposal";
        public override string DbKeyColumn => "DisposalId";


        public override string SelectAll
        {
            get
            {
                // A fresh ProductFactory is used only for the product table's name, select columns
                // and key column.
                var productTable = new ProductFactory();

                var args = new List<DataFactorySelectArgs>();
                args.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
                args.Add(new DataFactorySelectArgs(productTable.DbTableName, productTable.DbSelectColumns));

                var joins = new List<DataFactoryJoinArgs>();
                // Joins the disposal's fkProductId to the product table's key column, so each row
                // carries its product's columns alongside the disposal's.
                joins.Add(new DataFactoryJoinArgs(productTable.DbTableName, "fkProductId", productTable.DbKeyColumn));

                return $"SELECT {SelectStatement(args)} FROM {FromStatement(DbTableName, joins)}";
            }
        }


        /// <summary>
        /// Method to setup/upgrade database on startup.
        /// </summary>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // The table as first created has the quantity columns named Qty and QtyUnit and has no
            // DisposedBy column. The calls below bring it to the names DbModifyColumns uses.
            var properties = new List<DbColumn>()
            {
                DbColumn.CreateAutoIncrement("DisposalId", true),
                DbColumn.CreateDateTime(nameof(Disposal.DisposalDate)),
                DbColumn.CreateInt32("fkProductId", -1),
                DbColumn.CreateDecimal("Qty", 24, 6, 0),
                DbColumn.CreateInt32("QtyUnit", 0),
                DbColumn.CreateText(nameof(Disposal.Description), "")
            };
            builder.AddTable(factory.DbTableName, properties);

            builder.AddColumn(factory.DbTableName, DbColumn.CreateInt32(nameof(Disposal.DisposedBy), -1));

            // Renames Qty and QtyUnit to the property names, so the table matches the DisposedQty
            // and DisposedQtyUnit entries in DbModifyColumns.
            builder.RenameColumn(factory.DbTableName, "Qty", DbColumn.CreateDecimal(nameof(Disposal.DisposedQty), 24, 6, 0));
            builder.RenameColumn(factory.DbTableName, "QtyUnit", DbColumn.CreateInt32(nameof(Disposal.DisposedQtyUnit), 103));

            builder.AddColumn(factory.DbTableName, DbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        /// <summary>
        /// Method to setup/upgrade database on startup.
        /// </summary>
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Links each disposal's fkProductId to the ProductId column of StockProduct. The index
            // that follows covers the same column that SelectAll joins on.
            builder.AddForeignKey(
                "StockDisposal_StockProduct_FK",
                "StockProduct",
                "ProductId",
                factory.DbTableName,
                "fkProductId");

            builder.AddIndex("StockDisposal_fkProductId_Index", factory.DbTableName, "fkProductId");
        }
    }
}
