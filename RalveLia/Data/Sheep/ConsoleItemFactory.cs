/*
 * Maps console sheep records to the SheepConsoleItem table and reads them back joined to the
 * animal table by eartag. Static entry points go through a lazily created per-thread factory
 * instance. LoadAll delegates to the inherited loader, and that loader presumably uses the joined
 * SelectAll query. DbTableSetup describes the table schema to a builder.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    public class ConsoleItemFactory : DataFactory<ConsoleItem>
    {
        /// <summary>
        /// Because the field is thread-static, each thread creates and keeps its own factory on
        /// first use.
        /// </summary>
        [ThreadStatic]
        private static ConsoleItemFactory _factory;

        private static ConsoleItemFactory factory => _factory ?? (_factory = new ConsoleItemFactory());

        public override CyvirenConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public static BatchableList<ConsoleItem> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static void Clear()
        {
            using (var command = factory.DatabaseConnection.CreateCommand())
            {
                // Builds a database-specific delete statement for the whole table, with no filter
                // passed, and runs it on the farm connection.
                command.CommandText = ValraLin.Data.Db.CyvirenDb.CyvirenDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key column comes first, then the modify columns; Union also drops any duplicate
        /// name.
        /// </summary>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        public override string[] DbModifyColumns => new string[]
        {
            "ConsoleEartag",
            "ConsoleWeight",
            "ConsoleScanQty",
            "ConsoleBodyConditionScore"
        };

        public override string[] DbTableHierarchy => new[] { DbTableName, new AnimalFactory().DbTableName };

        public override string DbTableName => "SheepConsoleItem";

        public override string DbKeyColumn => "ConsoleItemId";

        public override string SelectAll
        {
            get
            {
                // A new AnimalFactory is created on each read, only to supply the joined table's
                // name and columns.
                var af = new AnimalFactory();
       
                var selectArgs = new List<DataFactorySelectArgs>()
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(af.DbTableName, af.DbSelectColumns)
                };

                const string tmpStr = "SELECT ";
                // A LEFT JOIN still returns console items with no matching animal, with the animal
                // columns left empty.
                return tmpStr + DataFactory<ConsoleItem>.SelectStatement(
                    selectArgs) +
                       " FROM [" + DbTableName + "]" +
                       " LEFT JOIN [" + af.DbTableName + "]" +
                  " ON [" + DbTableName + "]" + "." + "[ConsoleEartag]" +
                  " = " +
                  "[" + af.DbTableName + "]" + "." + "[Eartag]";
            }
        }

        public static void DbTableSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn>
            {
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("ConsoleItemId", true),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ConsoleEartag", 20),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateDecimal("ConsoleWeight", 24, 6),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("ConsoleScanQty")
            });

            builder.AddColumn("SheepConsoleItem",
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateDecimal("ConsoleBodyConditionScore", 24, 6));

            // ConcurrencyId is created here but is not among the select or modify columns.
            builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32));
        }
    }
}
