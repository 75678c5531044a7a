/*
 * Keeps records of the SheepDeadLamb table. Each DeadLamb holds a departure date, a quantity with
 * a unit code, integer references for where it moved from and to and for the haulier, the
 * haulier's registration number, and free notes. Property setters raise the dirty flag only on a
 * real change. DataReader fills every field from a query row and then accepts the changes, and the
 * insert, update and delete overrides pass the record and its Parameters binder to a new
 * DeadLambFactory. The factory defines the table, its columns and its schema, and loads either all
 * rows or those whose DepartureDate falls in an inclusive range.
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
    public class DeadLamb : DataItem
    {
        protected int deadLambId;
        protected DateTime departureDate;
        protected decimal qty;
        protected int qtyUnit;
        protected int movedFrom;
        protected int movedTo;
        protected int haulier;
        protected string haulierRegNo;
        protected string notes;

        //
        // Constructors ...

        public DeadLamb()
        {
            // -1 in the key and in the three reference fields means none is set. The schema gives
            // MovedFrom, MovedTo and Haulier the same -1 default, while QtyUnit starts at 0 here
            // and gets no explicit default in the schema.
            this.deadLambId = -1;
            // departureDate starts as Constants.BLANK_DATE because a DateTime field cannot be
            // null.
            this.departureDate = Constants.BLANK_DATE;
            this.qty = 0.0M;
            this.qtyUnit = 0;
            this.movedFrom = -1;
            this.movedTo = -1;
            this.haulier = -1;
            // Both strings start empty rather than null, which matches the schema defaults and the
            // direct string casts in DataReader.
            this.haulierRegNo = string.Empty;
            this.notes = string.Empty;
        }

        //
        // Properties ...

        public override int PrimaryKey
        {
            get
            {
                return this.deadLambId;
            }
            set
            {
                this.deadLambId = value;
            }
        }

        public int DeadLambId
        {
            get
            {
                return this.deadLambId;
            }
        }

        public DateTime DepartureDate
        {
            get
            {
                return this.departureDate;
            }
            set
            {
                // An equal value returns early, so only a real change marks the record dirty;
                // every setter below follows the same rule.
                if (this.departureDate == value) return;
                this.departureDate = value;
                this.dirty = true;

            }
        }

        public decimal Qty
        {
            get
            {
                return this.qty;
            }
            set
            {
                if (this.qty == value) return;
                this.qty = value;
                this.dirty = true;

            }
        }

        public int QtyUnit
        {
            get
            {
                return this.qtyUnit;
            }
            set
            {
                if (this.qtyUnit == value) return;
                this.qtyUnit = value;
                this.dirty = true;

            }
        }

        public int MovedFrom
        {
            get
            {
                return this.movedFrom;
            }
            set
            {
                if (this.movedFrom == value) return;
                this.movedFrom = value;
                this.dirty = true;

            }
        }

        public int MovedTo
        {
            get
            {
                return this.movedTo;
            }
            set
            {
                if (this.movedTo == value) return;
                this.movedTo = value;
                this.dirty = true;

            }
        }

        public int Haulier
        {
            get
            {
                return this.haulier;
            }
            set
            {
                if (this.haulier == value) return;
                this.haulier = value;
                this.dirty = true;

            }
        }

        public string HaulierRegNo
        {
            get
            {
                return this.haulierRegNo;
            }
            set
            {
                // String == compares contents, so assigning equal text leaves the record clean.
                if (this.haulierRegNo == value) return;
                this.haulierRegNo = value;
                this.dirty = true;

            }
        }

        public string Notes
        {
            get
            {
                return this.notes;
            }
            set
            {
                if (this.notes == value) return;
                this.notes = value;
                this.dirty = true;

            }
        }

        //
        // Methods ...

        protected override void DbInsert()
        {
            new DeadLambFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new DeadLambFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new DeadLambFactory().DbDelete(this);
        }

        public override void DataReader(DbDataReader reader)
        {
            // Every column is cast directly. A NULL in any of them throws InvalidCastException,
            // and each integer column must come back as a 32-bit value.
            this.deadLambId = (int)reader["DeadLambId"];
            this.departureDate = (DateTime)reader["DepartureDate"];
            this.qty = (decimal)reader["Qty"];
            this.qtyUnit = (int)reader["QtyUnit"];
            this.movedFrom = (int)reader["MovedFrom"];
            this.movedTo = (int)reader["MovedTo"];
            this.haulier = (int)reader["Haulier"];
            this.haulierRegNo = (string)reader["HaulierRegNo"];
            this.notes = (string)reader["Notes"];

            // Runs after the fields are written straight to the backing fields, so the loaded
            // values are taken as the saved state.
            this.AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            // Binds the eight modify columns in the same order as DbModifyColumns, each named as
            // its column with an @ prefix; the key is not bound.
            cmd.AddParameter("@DepartureDate", DbType.DateTime).Value = this.departureDate;
            cmd.AddParameter("@Qty", DbType.Decimal).Value = this.qty;
            cmd.AddParameter("@QtyUnit", DbType.Int32).Value = this.qtyUnit;
            cmd.AddParameter("@MovedFrom", DbType.Int32).Value = this.movedFrom;
            cmd.AddParameter("@MovedTo", DbType.Int32).Value = this.movedTo;
            cmd.AddParameter("@Haulier", DbType.Int32).Value = this.haulier;
            cmd.AddParameter("@HaulierRegNo", DbType.String).Value = this.haulierRegNo;
            cmd.AddParameter("@Notes", DbType.String).Value = this.notes;
        }
    }

    public class DeadLambFactory : DataFactory<DeadLamb>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own instance, created on that thread's first use of
        /// factory.
        /// </summary>
        [ThreadStatic]
        private static DeadLambFactory _factory = null;
        private static DeadLambFactory factory
        {
            get { return _factory ?? (_factory = new DeadLambFactory()); }
        }

        public override PhsConnection DatabaseConnection
        {
            get { return Farm.Connection.DbConnection; }
        }

        public static BatchableList<DeadLamb> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Loads all the elements of the database that have a departureDate
        /// between the specified 'from' and 'to' parameters
        /// </summary>
        public static BatchableList<DeadLamb> LoadBetween(DateTime from, DateTime to)
        {
            // The range includes both ends because WhereBetween tests >= @From and <= @To. A to
            // value at midnight therefore leaves out departures later that same day.
            var parameters = new DbParameterList();
            parameters.Add("@From", System.Data.DbType.DateTime).Value = from;
            parameters.Add("@To", System.Data.DbType.DateTime).Value = to;
            // SelectAll comes from the base factory, and WhereBetween is passed with it as the
            // filter that uses the two parameters above.
            return factory.Load(parameters, factory.SelectAll, factory.WhereBetween);
        }

        public override string[] DbSelectColumns
        {
            // Union puts DeadLambId first and drops any duplicate, followed by the eight modify
            // columns.
            get { return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get { return new[] { 
                "DepartureDate",
                "Qty",
                "QtyUnit",
                "MovedFrom",
                "MovedTo",
                "Haulier",
                "HaulierRegNo",
                "Notes"
            }; }
        }

        public override string DbTableName
        {
            get { return "SheepDeadLamb"; }
        }

        public override string DbKeyColumn
        {
            get { return "DeadLambId"; }
        }

        public string WhereBetween
        {
            // Table and column names are bracket-quoted, and the bounds reach the query only
            // through the @From and @To parameters that LoadBetween adds.
            get { return "WHERE [" + this.DbTableName + "].[DepartureDate] >= @From AND [" + this.DbTableName + "].[DepartureDate] <= @To"; }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // Column defaults mirror the constructor: -1 for the three references, 0 for Qty and
            // empty strings for the texts. HaulierRegNo is declared at 20 characters and Notes as
            // a text column.
            builder.AddTable(
                    factory.DbTableName,
                    new List<PhsDbColumn>
                    {
                        PhsDbColumn.CreateAutoIncrement("DeadLambId", true),
                        PhsDbColumn.CreateDateTime("DepartureDate"),
                        PhsDbColumn.CreateDecimal("Qty", 24, 6, 0.0M),
                        PhsDbColumn.CreateInt32("QtyUnit"),
                        PhsDbColumn.CreateInt32("MovedFrom", -1),
                        PhsDbColumn.CreateInt32("MovedTo", -1),
                        PhsDbColumn.CreateInt32("Haulier", -1),
                        PhsDbColumn.CreateString("HaulierRegNo", 20, string.Empty),
                        PhsDbColumn.CreateText("Notes", string.Empty)
                    });

            // ConcurrencyId is added as a separate column of 32 characters that defaults to empty.
            // Nothing in this file reads or writes it.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
    }
}
