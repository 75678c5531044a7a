/*
 * Maps PortalSheepDeath items to the PortalSheepDeath table on the farm database connection.
 * Static helpers load all rows, count them and delete them through one lazily created factory
 * instance per thread. The column lists and the table setup describe the schema that the item's
 * Parameters and DataReader depend on.
 */
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Data.Portal
{
    public class PortalSheepDeathFactory : DataFactory<PortalSheepDeath>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own instance, which the property below creates on
        /// first use.
        /// </summary>
        [ThreadStatic]
        private static PortalSheepDeathFactory _factory;

        private static PortalSheepDeathFactory factory
        {
            get { return _factory ?? (_factory = new PortalSheepDeathFactory()); }
        }

        public override PhsConnection DatabaseConnection
        {
            get { return Db.Farm.Connection.DbConnection; }
        }

        public static BatchableList<PortalSheepDeath> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static int LoadCount()
        {
            return factory.LoadScalar<int>((DbParameterList)null, factory.SelectCount, 0);
        }

        /// <summary>
        /// Builds a delete statement covering the whole table for the configured database type. It
        /// runs through DbExecute on the farm connection and returns the row count reported by
        /// ExecuteNonQuery.
        /// </summary>
        public static int DeleteAll()
        {
            return ValraLin.Data.Db.Execute.DbExecute<int>(() =>
            {
                using (DbCommand cmd = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                    return cmd.ExecuteNonQuery();
                }
            }, Db.Farm.Connection.DbConnection);
        }

        /// <summary>
        /// Puts the key first, then the nine modifiable columns; Union would drop any duplicates,
        /// which gives ten names here.
        /// </summary>
        public override string[] DbSelectColumns
        {
            get { return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                return new[] {
                    "AnimalEartag", "PortalDeathDate", "PortalDeathReason", "MovedFrom",
                    "MovedTo", "Haulier", "HaulierRegNo", "DeathNote", "ActionCount"
                };
            }
        }

        public override string DbTableName { get { return "PortalSheepDeath"; } }
        public override string DbKeyColumn { get { return "DeathId"; } }

        /// <summary>
        /// Declares ten columns, with string lengths of 20, 50, 20 and 255. ConcurrencyId is added
        /// separately and appears in neither column list, so this class neither reads nor binds it.
        /// </summary>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>()
            {
                CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("DeathId", true),
                CyvirenDb.CyvirenDbColumn.CreateString("AnimalEartag", 20, ""),
                CyvirenDb.CyvirenDbColumn.CreateDateTime("PortalDeathDate"),
                CyvirenDb.CyvirenDbColumn.CreateString("PortalDeathReason", 50, ""),
                CyvirenDb.CyvirenDbColumn.CreateInt32("MovedFrom", -1),
                CyvirenDb.CyvirenDbColumn.CreateInt32("MovedTo", -1),
                CyvirenDb.CyvirenDbColumn.CreateInt32("Haulier", -1),
                CyvirenDb.CyvirenDbColumn.CreateString("HaulierRegNo", 20, ""),
                CyvirenDb.CyvirenDbColumn.CreateInt32("ActionCount"),
                CyvirenDb.CyvirenDbColumn.CreateString("DeathNote", 255, "")
            });
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
