/*
 * Gives Misc products the same table-per-type layout as the other stock factories: a StockMisc
 * table whose only column, fkProductId, keys into the product table, with each load joining the
 * two. A per-thread factory instance serves the static loads, and the setup methods describe the
 * table and its foreign key to the schema builder.
 */
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Stock
{
    public class MiscFactory : DataFactory<Misc>
    {
        #region Factory stuff

        /// <summary>
        /// A [ThreadStatic] field starts null on every thread, so each thread lazily creates its
        /// own factory.
        /// </summary>
        [ThreadStatic]
        static MiscFactory _factory;
        static MiscFactory factory
        {
            get { return _factory ?? (_factory = new MiscFactory()); }
        }

        public override CyvirenConnection DatabaseConnection
        {
            get { return Farm.Connection.DbConnection; }
        }

        #endregion

        #region Load Methods

        public static Misc Load(Int32 identifier)
        {
            return factory.LoadItem(identifier);
        }

        public static BatchableList<Misc> LoadAll()
        {
            return factory.LoadAllItems();
        }

        #endregion

        #region DbHelpers

        public override string[] DbSelectColumns
        {
            get { return DbModifyColumns; }
        }

        /// <summary>
        /// The key is the only column, so inserts and updates to this table write just the product
        /// id, and everything else lives on the product row.
        /// </summary>
        public override string[] DbModifyColumns
        {
            get
            {
                return new string[]
                {
                    "fkProductId"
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
            get { return "StockMisc"; }
        }

        public override string DbKeyColumn
        {
            get { return "fkProductId"; }
        }

        /// <summary>
        /// Selects fkProductId plus every product column, joining this table's key to the product
        /// factory's key column.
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

        #endregion

        #region Db Table & Relationship setup

        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // The table name is written out here rather than read from DbTableName, so the two
            // must be kept in step. ConcurrencyId is added after the table as a string column of
            // size 32.
            builder.AddTable("StockMisc", new List<CyvirenDb.CyvirenDbColumn>(){
                CyvirenDb.CyvirenDbColumn.CreateInt32("fkProductId", true)
            });

            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, String.Empty));
        }

        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddForeignKey("StockMisc_StockProduct_FK", "StockProduct", "ProductId", "StockMisc", "fkProductId");
        }
        #endregion
    }
}
