/*
 * Maps ConsoleItem rows in the CattleConsoleItem table. Each load joins each row to its animal and
 * the animal's extra data, so one query returns the item and its animal details together. Clear
 * removes the table's rows through a single delete command. Schema and foreign-key setup mirror
 * the animal batch table, without the batch link.
 */
using RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;



namespace RalveLia.Data.Cattle
{
    public class ConsoleItemFactory : DataFactory<ConsoleItem>
    {
        /// <summary>
        /// Each thread gets its own lazily created instance, which the static members below use.
        /// </summary>
        [ThreadStatic]
        private static ConsoleItemFactory _factory;
        private static ConsoleItemFactory factory => _factory ?? (_factory = new ConsoleItemFactory());
        public override PhsConnection DatabaseConnection => Connection.DbConnection;
        /// <summary>
        /// Delegates to the inherited LoadAllItems on the thread's cached factory.
        /// </summary>
        public static BatchableList<ConsoleItem> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// The delete statement is built from only the configured database type and the table name,
        /// so no row filter is supplied. The command is disposed after executing on the shared
        /// connection.
        /// </summary>
        public static void Clear()
        {
            using (var _command = factory.DatabaseConnection.CreateCommand())
            {
                _command.CommandText = CyvirenDb.CyvirenDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                _ = _command.ExecuteNonQuery();
            }
        }

        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        public override string[] DbModifyColumns => new[]
        {
            "fkAnimalId",
            "ConsoleWeight",
            "ConsolePdResult",
            "ConsolePdDays",
            "ConsolePdPeriod",
            "ConsolePdTwinStatus",
            "ConsoleTbAvian",
            "ConsoleTbBovine",
            "ConsoleBodyConditionScore",
            "ConsolePelvicWidth",
            "ConsolePelvicHeight"
        };

        /// <summary>
        /// Lists this table first and then the animal table that console items refer to.
        /// </summary>
        public override string[] DbTableHierarchy => new[] { DbTableName, new AnimalFactory().DbTableName };
        public override string DbTableName => "CattleConsoleItem";
        public override string DbKeyColumn => "ConsoleItemId";
        /// <summary>
        /// Overrides the base select so that loads combine three tables in one statement.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                var _animalFactory = new AnimalFactory();
                var _animalExtraFactory = new AnimalExtraFactory();
                var _selects = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(_animalFactory.DbTableName, _animalFactory.DbSelectColumns),
                    new DataFactorySelectArgs(_animalExtraFactory.DbTableName, _animalExtraFactory.DbSelectColumns)
                };
                // The animal table joins on this table's fkAnimalId. The extra table joins on
                // AnimalId from the animal table, so its order after the animal join matters.
                var _joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(_animalFactory.DbTableName, "fkAnimalId", _animalFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(_animalExtraFactory.DbTableName, "AnimalId", _animalExtraFactory.DbKeyColumn)
                };
                return $"SELECT {SelectStatement(_selects)} FROM {FromStatement(DbTableName, _joins)}";
            }
        }


        #region DATABASE

        /// <summary>
        /// Creates the key, the animal link and weight first, then adds the remaining columns. The
        /// ConcurrencyId column exists here but is not among the modifiable columns.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateAutoIncrement("ConsoleItemId", true),
                PhsDbColumn.CreateInt32("fkAnimalId", -1),
                PhsDbColumn.CreateDecimal("ConsoleWeight", 24, 6, decimal.Zero)
            });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ConsolePdResult", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ConsolePdDays"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ConsolePdPeriod", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ConsoleTbAvian"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ConsoleTbBovine"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("ConsoleBodyConditionScore", 24, 6, decimal.Zero));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ConsolePdTwinStatus", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("ConsolePelvicWidth", 9, 2, decimal.Zero));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("ConsolePelvicHeight", 9, 2, decimal.Zero));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Only the animal link is constrained; this table has no batch column.
            builder.AddForeignKey("CattleConsoleItem_CattleAnimal_FK", "CattleAnimal", "AnimalId", "CattleConsoleItem", "fkAnimalId");
        }
        #endregion
    }
}
