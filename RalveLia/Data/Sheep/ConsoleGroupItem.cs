/*
 * Maps one row of the SheepConsoleGroupItem table, which holds a single decimal ConsoleWeight, to
 * an object that tracks unsaved edits and saves itself through a matching factory.
 * ConsoleGroupItem keeps the field values and a dirty flag. Its insert, update and delete
 * overrides each hand the work to a new ConsoleGroupItemFactory, with Parameters binding the
 * weight. The factory names the table and its columns, loads every row, runs a delete against the
 * table and declares the schema to a PhsDbBuilder. A row read back goes through DataReader, which
 * ends with AcceptChanges so that freshly loaded values are taken as the saved state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using ValraLin.Data.Sqlite;
using ValraLin.Data.Db.CyvirenDb;

using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    public class ConsoleGroupItem : DataItem
    {
        protected int consoleGroupItemId;
        protected decimal consoleWeight;

        //
        // Constructors ...

        public ConsoleGroupItem()
        {
            // -1 means no key until PrimaryKey is set or DataReader fills it in from a row.
            this.consoleGroupItemId = -1;
            this.consoleWeight = 0.0M;
        }

        //
        // Properties ...

        public override int PrimaryKey
        {
            get
            {
                return this.consoleGroupItemId;
            }
            set
            {
                this.consoleGroupItemId = value;
            }
        }

        public int ConsoleGroupItemId
        {
            get
            {
                return this.consoleGroupItemId;
            }
        }

        public decimal ConsoleWeight
        {
            get
            {
                return this.consoleWeight;
            }
            set
            {
                // Writing the same value back returns early, so only a real change raises the
                // dirty flag.
                if (this.consoleWeight == value) return;
                this.consoleWeight = value;
                this.dirty = true;

            }
        }

        //
        // Methods ...

        protected override void DbInsert()
        {
            new ConsoleGroupItemFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new ConsoleGroupItemFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new ConsoleGroupItemFactory().DbDelete(this);
        }

        public override void DataReader(DbDataReader reader)
        {
            // Both casts are direct, so a NULL in either column arrives as DBNull and throws
            // InvalidCastException; the key must also come back as a 32-bit integer.
            this.consoleGroupItemId = (int)reader["ConsoleGroupItemId"];
            this.consoleWeight = (decimal)reader["ConsoleWeight"];

            this.AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            // Only the weight is bound; neither the key nor ConcurrencyId is. A new column needs
            // an entry here, in DbModifyColumns, in DataReader and in DbTableSetup.
            cmd.AddParameter("@ConsoleWeight", DbType.Decimal).Value = this.consoleWeight;
        }
    }

    public class ConsoleGroupItemFactory : DataFactory<ConsoleGroupItem>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own instance, created on that thread's first use of
        /// factory.
        /// </summary>
        [ThreadStatic]
        private static ConsoleGroupItemFactory _factory = null;
        private static ConsoleGroupItemFactory factory
        {
            get { return _factory ?? (_factory = new ConsoleGroupItemFactory()); }
        }

        public override PhsConnection DatabaseConnection
        {
            get { return Farm.Connection.DbConnection; }
        }

        public static BatchableList<ConsoleGroupItem> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static void Clear()
        {
            using (var cmd = factory.DatabaseConnection.CreateCommand())
            {
                // The delete is built for this table in the dialect of the configured database
                // type, and no parameters or filter are passed to it.
                cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                cmd.ExecuteNonQuery();
            }
        }

        public override string[] DbSelectColumns
        {
            // Union puts the key first and drops any duplicate, giving ConsoleGroupItemId then
            // ConsoleWeight.
            get { return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get { return new[]
            {
                "ConsoleWeight"
            }; }
        }

        public override string DbTableName
        {
            get { return "SheepConsoleGroupItem"; }
        }

        public override string DbKeyColumn
        {
            get { return "ConsoleGroupItemId"; }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // The key is auto-increment, and ConsoleWeight is a decimal sized 24, 6 with a zero
            // default that matches the constructor.
            builder.AddTable(
                    factory.DbTableName,
                    new List<PhsDbColumn>
                    {
                        PhsDbColumn.CreateAutoIncrement("ConsoleGroupItemId", true),
                        PhsDbColumn.CreateDecimal("ConsoleWeight", 24, 6, 0.0M),
                    });

            // ConcurrencyId is added as a separate column of 32 characters that defaults to empty.
            // Nothing in this file reads or writes it.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
    }
}
