/*
 * Maps Slurry to the NvzStorageSlurry table. It names the key and the eleven writable columns,
 * builds the query that finds a storage's slurry row, and supplies the schema and foreign key used
 * when the database is built. The static loaders work through a lazily created instance kept per
 * thread.
 */
using System;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Nvz.ManureStorage
{
    public class SlurryFactory : DataFactory<Slurry>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own field, so the null check below creates one
        /// instance per thread on first use, with no locking.
        /// </summary>
        [ThreadStatic]
        private static SlurryFactory _factory;

        private static SlurryFactory factory
        {
            get
            {
                if (_factory == null)
                    _factory = new SlurryFactory();

                return _factory;
            }
        }

        public override ValraLin.Data.CyvirenConnection DatabaseConnection
        {
            // Every query this factory runs goes through the farm connection.
            get { return Farm.Connection.DbConnection; }
        }

        public static Slurry LoadCalculation(int fkManureStorageId)
        {
            DbParameterList filter = new DbParameterList();
            // The parameter name must match the @fkStorageId placeholder in WhereCalculation.
            // LoadFirst uses only the first row the query returns, so if several rows share a
            // storage id the others are ignored.
            filter.Add("@fkStorageId", System.Data.DbType.Int32, fkManureStorageId);

            return factory.LoadFirst(filter, CreateQuery(factory.SelectAll, factory.WhereCalculation));
        }

        public static BatchableList<Slurry> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public override string[] DbSelectColumns
        {
            // Puts the key column first, then the writable ones; Union drops any repeat, so the
            // key appears once.
            get { return new string[] { this.DbKeyColumn }.Union(this.DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                // These names must match the parameters bound in Slurry.Parameters and the columns
                // read in Slurry.DataReader.
                return new string[]{ "fkStorageId", 
                                     "PigRainArea", "TotalPigWashWater", 
                                     "OtherRainArea", "TotalOtherWashWater",
                                     "RainOctober", "RainNovember", "RainDecember", 
                                     "RainJanuary", "RainFebraury", "RainMarch"};
            }
        }

        public override string DbTableName
        {
            get { return "NvzStorageSlurry"; }
        }

        public override string DbKeyColumn
        {
            get { return "SlurryId"; }
        }

        public string WhereCalculation
        {
            get { return "WHERE [" + DbTableName + "].[fkStorageId] = @fkStorageId"; }
        }

        public static void DbTableSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
        {
            // The fkStorageId column defaults to -1, the same value a new Slurry holds, and all
            // four decimal columns share the same size arguments.
            builder.AddTable(factory.DbTableName,
                new System.Collections.Generic.List<ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn>(new ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn[] 
                { 
                    ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("SlurryId", true), 
                    ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("fkStorageId", -1), 
                    ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateDecimal("PigRainArea", 24, 6, 0), 
                    ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateDecimal("TotalPigWashWater", 24, 6, 0), 
                    ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateDecimal("OtherRainArea", 24, 6, 0), 
                    ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateDecimal("TotalOtherWashWater", 24, 6, 0), 
                    ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("RainOctober"), 
                    ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("RainNovember"), 
                    ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("RainDecember"), 
                    ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("RainJanuary"), 
                    ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("RainFebraury"), 
                    ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("RainMarch")
                }));

            // ConcurrencyId is added after the table and is not among DbModifyColumns, so Slurry
            // neither reads nor binds it.
            builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        public static void DbRelationshipSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
        {
            // Ties fkStorageId to StorageId in NvzStorageCalculation, so where the database
            // enforces the key, a saved Slurry must name an existing calculation row.
            builder.AddForeignKey("NvzStorageSlurry_NvzStorageCalculation_FK", "NvzStorageCalculation", "StorageId",
                "NvzStorageSlurry", "fkStorageId");
        }
    }
}
