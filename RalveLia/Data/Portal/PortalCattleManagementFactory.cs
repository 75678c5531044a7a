/*
 * Loads, counts and deletes portal management records in the PortalCattleManagement table and
 * defines that table. Each record is tied to a herd animal by eartag text: SelectAll left-joins
 * CattleAnimal, with its CattleAnimalExtra row, on that eartag, so a record with no matching
 * animal still loads with null animal columns. The schema pairs three boolean columns,
 * ChangeManagementTag, ChangeManagementGroup and ChangeManagementPen, with three columns holding
 * the portal's tag, group and pen values. Each thread gets its own factory instance, created the
 * first time that thread uses it.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Portal.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using ValraLin.Data.Utilities;
using FarmConnection = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Portal
{
    /// <summary>
    /// Factory Class
    /// </summary>
    public class PortalCattleManagementFactory : DataFactory<PortalCattleManagement>
    {
        /// <summary>
        /// Thread Static Factory Instance
        /// </summary>
        [ThreadStatic]
        private static PortalCattleManagementFactory _factory;
        /// <summary>
        /// Thread Static Factory Instance
        /// </summary>
        private static PortalCattleManagementFactory factory => _factory ?? (_factory = new PortalCattleManagementFactory());

        /// <inheritdoc/>
        public override PhsConnection DatabaseConnection => FarmConnection.Connection.DbConnection;

        /// <summary>
        /// Load all items
        /// </summary>
        /// <returns>List containing all items</returns>
        public static BatchableList<PortalCattleManagement> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static int LoadCount()
        {
            // No parameters are passed; the count comes from the base factory's SelectCount and is
            // read as an int.
            return factory.LoadScalar<int>(null, factory.SelectCount);
        }

        public static int DeleteAll()
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (var cmd = FarmConnection.Connection.DbConnection.CreateCommand())
                {
                    // There is no WHERE clause, so every management row is removed; the lambda
                    // returns the number of rows affected.
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                    return cmd.ExecuteNonQuery();
                }
            }, FarmConnection.Connection.DbConnection);
        }

        /// <inheritdoc/>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        /// <inheritdoc/>
        public override string[] DbModifyColumns => 
            [
                "AnimalEartag",
                "AnimalEid",
                "ManagementTimestamp",
                "ChangeManagementTag",
                "ChangeManagementGroup",
                "ChangeManagementPen",
                "PortalManagementTag",
                "PortalManagementGroup",
                "PortalManagementPen",
                "ManagementNote",
                "ActionCount",
            ];
        
        /// <inheritdoc />
        public override string[] DbTableHierarchy => [DbTableName, new AnimalFactory().DbTableName,];

        /// <inheritdoc/>
        public override string DbTableName => "PortalCattleManagement";

        /// <inheritdoc/>
        public override string DbKeyColumn => "ManagementId";

        /// <inheritdoc/>
        public override string SelectAll
        {
            get
            {
                // Selects this table's columns together with all selectable columns of
                // CattleAnimal and CattleAnimalExtra, so one row carries both the record and its
                // animal.
                var anf = new AnimalFactory();
                var aexf = new AnimalExtraFactory();
                var selectList = new List<DataFactorySelectArgs>
                {
                    new(DbTableName, DbSelectColumns),
                    new(anf.DbTableName, anf.DbSelectColumns),
                    new(aexf.DbTableName, aexf.DbSelectColumns),
                };

                // The outer LEFT JOIN matches on eartag text and keeps records whose eartag no
                // animal has; if two animals share an eartag, the record appears once for each.
                return "SELECT " + SelectStatement(selectList) + " FROM [" + DbTableName + "] LEFT JOIN ([CattleAnimal] LEFT JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra]) ON [" + DbTableName + "].[AnimalEartag] = [CattleAnimal].[Eartag]";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // ManagementNote, ConcurrencyId and AnimalEid are added below with AddColumn.
            // AnimalEid allows 255 characters, against 20 for AnimalEartag and
            // PortalManagementTag, and ConcurrencyId is not in DbModifyColumns.
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("ManagementId", true),
                    PhsDbColumn.CreateString("AnimalEartag", 20, ""),
                    PhsDbColumn.CreateDateTime("ManagementTimestamp"),
                    PhsDbColumn.CreateBoolean("ChangeManagementTag", false),
                    PhsDbColumn.CreateBoolean("ChangeManagementGroup", false),
                    PhsDbColumn.CreateBoolean("ChangeManagementPen", false),
                    PhsDbColumn.CreateString("PortalManagementTag", 20, ""),
                    PhsDbColumn.CreateInt32("PortalManagementGroup"),
                    PhsDbColumn.CreateInt32("PortalManagementPen"),
                    PhsDbColumn.CreateInt32("ActionCount"),
                });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ManagementNote", 255, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("AnimalEid", 255, ""));
        }
        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Indexes AnimalEartag, the column that SelectAll joins to CattleAnimal.Eartag.
            builder.AddIndex("PortalCattleManagement_AnimalEartag_Index", "PortalCattleManagement", "AnimalEartag");
        }
    }
}
