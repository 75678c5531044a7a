/*
 * Maps four kinds of hardware records (Retag, Scan, Weight and Treatment) to database rows. Each
 * item class copies a hardware record, including the string returned by its HashCodeSha1 method.
 * Its setters raise the inherited dirty flag only when a value actually changes. To save or
 * delete, an item hands itself and its Parameters callback to a matching factory. Each factory
 * defines the table name, the key column, the ordered column lists and the schema setup. Its
 * static helpers load, count or delete whole tables through Farm.Connection.DbConnection, using a
 * factory instance cached per thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using ValraLin.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Hardware.Agrident.Awr300.Interfaces;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;
namespace RalveLia.Data.Hardware.Agrident.Awr300 {
    /// <summary>
    /// Reader contract for [Hardware.Agrident.Awr300.Retag].
    /// </summary>
    public class Awr300Retag : DataItem, IAwr300DataItem
    {
        /// <summary>
        /// Row key of the stored record. Both constructors set it to -1, and it changes only when
        /// PrimaryKey is assigned or DataReader reads the RetagId column.
        /// </summary>
        protected int retagId;
        protected DateTime timeStamp;
        protected string eid;
        protected string eartag;
        protected string originalTag;
        /// <summary>
        /// Filled from the hardware record's HashCodeSha1 result. The Hashcode column is 40
        /// characters wide, the length of a 20-byte SHA-1 digest written as hex digits.
        /// </summary>
        protected string hashcode;

        /// <summary>
        /// Blank item: strings start empty rather than null, so a freshly built item binds empty
        /// strings rather than nulls. The time stamp starts at BLANK_DATE.
        /// </summary>
        public Awr300Retag()
        {
            retagId = -1;
            timeStamp = Constants.BLANK_DATE;
            eid = string.Empty;
            eartag = string.Empty;
            originalTag = string.Empty;
            hashcode = string.Empty;
        }
        /// <summary>
        /// Copies every field straight from a Retag record without going through the setters, so
        /// building the item leaves dirty untouched. The key stays -1 because the record supplies
        /// none.
        /// </summary>
        public Awr300Retag(Retag hardware)
        {
            retagId = -1;
            timeStamp = hardware.TimeStamp;
            eid = hardware.Eid;
            eartag = hardware.Eartag;
            originalTag = hardware.OriginalTag;
            hashcode = hardware.HashCodeSha1();
        }
        /// <summary>
        /// Assigning the key writes the field directly and never sets dirty, unlike the data
        /// properties below. RetagId reads the same field.
        /// </summary>
        public override int PrimaryKey
        {
            get { return retagId; }
            set { retagId = value; }
        }
        public int RetagId { get { return retagId; } }

		public DateTime TimeStamp
		{
			get { return timeStamp; }
			set
			{
			    // Returning early on an equal value means that reassigning the current time stamp
			    // does not mark the item as changed.
			    if (timeStamp == value) return;
                timeStamp = value;
                dirty = true;
			}
		}

		public string Eid
		{
			get { return eid; }
			set
			{
			    // String == compares contents, so assigning a different string instance with the
			    // same text is not a change. Replacing an empty string with null does count as a
			    // change.
			    if (eid == value) return;
                eid = value;
                dirty = true;
			}
		}

		public string Eartag
		{
			get { return eartag; }
			set
			{
			    if (eartag == value) return;
                eartag = value;
                dirty = true;
			}
		}

		public string OriginalTag
		{
			get { return originalTag; }
			set
			{
			    if (originalTag == value) return;
                originalTag = value;
                dirty = true;
			}
		}

		public string Hashcode
		{
			get { return hashcode; }
			set
			{
			    if (hashcode == value) return;
                hashcode = value;
                dirty = true;
			}
		}

        /// <summary>
        /// The factory receives the Parameters method as a callback and uses it to bind this item's
        /// values to its command. A new factory is created for each call rather than using the
        /// per-thread cache.
        /// </summary>
        protected override void DbInsert()
        {
            new Awr300RetagFactory().DbInsert(this, Parameters, true);
        }

        /// <summary>
        /// Binds the same values as an insert through the same Parameters callback. The key itself
        /// is never bound here; the factory has to take it from the item.
        /// </summary>
        protected override void DbUpdate()
        {
            new Awr300RetagFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new Awr300RetagFactory().DbDelete(this);
        }
        
        /// <summary>
        /// Reads each field from the current row by column name, bypassing the setters, then calls
        /// AcceptChanges once every field is set. Each cast is direct, so a NULL or a value of
        /// another type in any column, such as DBNull in Eid, throws instead of converting.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            retagId = (int)reader["RetagId"];
            timeStamp = (DateTime)reader["TimeStamp"];
            eid = (string)reader["Eid"];
            eartag = (string)reader["Eartag"];
            originalTag = (string)reader["OriginalTag"];
            hashcode = (string)reader["Hashcode"];
            AcceptChanges();
        }

        /// <summary>
        /// Binds one parameter per DbModifyColumns entry, named "@" plus the column name, in the
        /// same order. Adding a column therefore means changing the field, both constructors,
        /// DataReader, this method, DbModifyColumns and DbTableSetup together.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
              cmd.AddParameter("@TimeStamp",DbType.DateTime).Value = timeStamp;
              cmd.AddParameter("@Eid",DbType.String).Value = eid;
              cmd.AddParameter("@Eartag",DbType.String).Value = eartag;
              cmd.AddParameter("@OriginalTag",DbType.String).Value = originalTag;
              cmd.AddParameter("@Hashcode",DbType.String).Value = hashcode;
        }
    };
}
namespace RalveLia.Data.Hardware.Agrident.Awr300 {
    /// <summary>
    /// Factory contract for [Hardware.Agrident.Awr300.Retag].
    /// </summary>
    public class Awr300RetagFactory : DataFactory<Awr300Retag>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own cache field, which starts null on every thread.
        /// The factory property below therefore creates an instance lazily, the first time each
        /// thread uses it.
        /// </summary>
        [ThreadStatic]
        private static Awr300RetagFactory _factory;
        private static Awr300RetagFactory factory { get { return _factory ?? (_factory = new Awr300RetagFactory()); } }
        /// <summary>
        /// Returns the farm connection object each time it is read; the factory holds no connection
        /// of its own.
        /// </summary>
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }
        /// <summary>
        /// Return a [BatchableList] of all [Awr300Retag] objects in the database.
        /// </summary>
        public static BatchableList<Awr300Retag> LoadAll() { return factory.LoadAllItems(); }

        /// <summary>
        /// Count all [Awr300Retag] objects in the database.
        /// </summary>
        public static int CountAll() { return factory.LoadScalar(null, factory.SelectCount, 0); }
        /// <summary>
        /// Parameter-less query to load the "Hashcode" [String] of all [Retag] objects in the database.
        /// </summary>
        public static List<string> LoadHashcodes() {
            	// Runs inside DbExecute with the farm connection and reads only the Hashcode
            	// column. Values come back in whatever order the database returns them, with
            	// duplicates kept; an empty table gives an empty list.
            	return ValraLin.Data.Db.Execute.DbExecute(() => {
                    List<string> list = new List<string>();
                    using(DbCommand cmd = Farm.Connection.DbConnection.CreateCommand()) {
                        // The table name comes from the constant DbTableName and is wrapped in
                        // square brackets; no parameters are involved.
                        cmd.CommandText = "SELECT [Hashcode] FROM [" + factory.DbTableName + "]";
                        using(DbDataReader reader = cmd.ExecuteReader()) {
                            while(reader.Read()) list.Add((string)reader["Hashcode"]);
                        }
                    }
                    return list;
                },
                Farm.Connection.DbConnection);
            }

        /// <summary>
        /// Parameter-less command to delete all [Retag] objects from the database.
        /// </summary>
        public static int DeleteAll() {
            // Opens the connection itself and runs a whole-table delete that PhsDbQuery builds for
            // the configured database type. It returns the count from ExecuteNonQuery, and the
            // using block disposes the connection on exit.
            using(var conn = Farm.Connection.DbConnection) {
                conn.Open();
                using(var cmd = conn.CreateCommand()) {
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                    return cmd.ExecuteNonQuery();
                }
            }
        }

		/// <summary>
		/// All [String] column names to SELECT for each entry, key column first.
		/// </summary>
		public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }

		/// <summary>
		/// All [String] column names to INSERT each entry in insertion order.
		/// </summary>
		public override string[] DbModifyColumns
		{
			// The order here must match the order of the parameters in Parameters. DbSelectColumns
			// prepends DbKeyColumn through Union, which also drops duplicates, giving six names:
			// RetagId, TimeStamp, Eid, Eartag, OriginalTag, Hashcode.
			get
			{
				return new string[]
				{
                    "TimeStamp",
					"Eid",
					"Eartag",
					"OriginalTag",
					"Hashcode"
                };
			}
		}

        /// <summary>
        /// [String] the name of the data table for [Awr300Retag]s.
        /// </summary>
        public override string DbTableName {get { return "HardwareAgridentAwr300Retag"; } }

        /// <summary>
        /// [String] the name of the column used for the data index key (usually [PrimaryKey]) for [Awr300Retag]s.
        /// </summary>
        public override string DbKeyColumn {get { return "RetagId"; } }

        /// <summary>
        /// Describe the Table and all its [PhsDbColumn]s with [PhsDbBuilder.AddTable] and [PhsDbBuilder.AddColumn] for the database schema.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // The table is created with the key and the first four data columns; Hashcode and
            // ConcurrencyId follow through AddColumn. String widths are Eid 40, Eartag 20 and
            // OriginalTag 20, and every string column defaults to empty.
            builder.AddTable
            (
                factory.DbTableName, new List<PhsDbColumn>(){
                    PhsDbColumn.CreateAutoIncrement("RetagId", true),
                    PhsDbColumn.CreateDateTime("TimeStamp"),
                    PhsDbColumn.CreateString("Eid", 40, String.Empty),
                    PhsDbColumn.CreateString("Eartag", 20, String.Empty),
                    PhsDbColumn.CreateString("OriginalTag", 20, String.Empty)
                }
            );
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Hashcode", 40, String.Empty));
            // ConcurrencyId is in neither column list, so the item's Parameters and DataReader
            // never write or read it.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, String.Empty));
        }
        /// <summary>
        /// Parameterless and public because each item method creates a new factory with it.
        /// </summary>
        public Awr300RetagFactory() { }
    };
}
namespace RalveLia.Data.Hardware.Agrident.Awr300 {
    /// <summary>
    /// Reader contract for [Hardware.Agrident.Awr300.Scan].
    /// </summary>
    public class Awr300Scan : DataItem, IAwr300DataItem
    {
        /// <summary>
        /// Row key, -1 until PrimaryKey is assigned or DataReader reads the ScanId column.
        /// </summary>
        protected int scanId;
        protected DateTime timeStamp;
        protected string groupName;
        protected string eid;
        protected string eartag;
        /// <summary>
        /// Stored as Int32 and starts at 0 in the blank item. DataReader casts straight to int,
        /// which only works because DbTableSetup creates this column as Int32.
        /// </summary>
        protected int lambs;
        protected string hashcode;

        public Awr300Scan()
        {
            scanId = -1;
            timeStamp = Constants.BLANK_DATE;
            groupName = string.Empty;
            eid = string.Empty;
            eartag = string.Empty;
            lambs = 0;
            hashcode = string.Empty;
        }
        /// <summary>
        /// Same pattern as the retag constructor, with GroupName and Lambs copied from the Scan
        /// record and the setters bypassed.
        /// </summary>
        public Awr300Scan(Scan hardware)
        {
            scanId = -1;
            timeStamp = hardware.TimeStamp;
            groupName = hardware.GroupName;
            eid = hardware.Eid;
            eartag = hardware.Eartag;
            lambs = hardware.Lambs;
            hashcode = hardware.HashCodeSha1();
        }
        public override int PrimaryKey
        {
            get { return scanId; }
            set { scanId = value; }
        }
        /// <summary>
        /// Read-only view of the same field that PrimaryKey gets and sets.
        /// </summary>
        public int ScanId { get { return scanId; } }

		public DateTime TimeStamp
		{
			get { return timeStamp; }
			set
			{
			    if (timeStamp == value) return;
                timeStamp = value;
                dirty = true;
			}
		}

		public string GroupName
		{
			get { return groupName; }
			set
			{
			    // An equal group name leaves dirty unchanged; only a real change in the text sets
			    // it.
			    if (groupName == value) return;
                groupName = value;
                dirty = true;
			}
		}

		public string Eid
		{
			get { return eid; }
			set
			{
			    if (eid == value) return;
                eid = value;
                dirty = true;
			}
		}

		public string Eartag
		{
			get { return eartag; }
			set
			{
			    if (eartag == value) return;
                eartag = value;
                dirty = true;
			}
		}

		public int Lambs
		{
			get { return lambs; }
			set
			{
			    // Integer comparison: setting Lambs from 2 to 2 does nothing, while 2 to 3 sets
			    // dirty.
			    if (lambs == value) return;
                lambs = value;
                dirty = true;
			}
		}

		public string Hashcode
		{
			get { return hashcode; }
			set
			{
			    if (hashcode == value) return;
                hashcode = value;
                dirty = true;
			}
		}

        protected override void DbInsert()
        {
            // Inserts through a new factory, with Parameters as the callback that binds the scan's
            // six values.
            new Awr300ScanFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            // Update binds the same six values as an insert through the same callback.
            new Awr300ScanFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new Awr300ScanFactory().DbDelete(this);
        }
        
        /// <summary>
        /// Column names read here must match the ones DbTableSetup creates. A NULL in any of them
        /// makes its cast throw.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            scanId = (int)reader["ScanId"];
            timeStamp = (DateTime)reader["TimeStamp"];
            groupName = (string)reader["GroupName"];
            eid = (string)reader["Eid"];
            eartag = (string)reader["Eartag"];
            lambs = (int)reader["Lambs"];
            hashcode = (string)reader["Hashcode"];
            AcceptChanges();
        }

        /// <summary>
        /// Binds Lambs as DbType.Int32 and the rest as in the retag item. The order follows
        /// DbModifyColumns below.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
              cmd.AddParameter("@TimeStamp",DbType.DateTime).Value = timeStamp;
              cmd.AddParameter("@GroupName",DbType.String).Value = groupName;
              cmd.AddParameter("@Eid",DbType.String).Value = eid;
              cmd.AddParameter("@Eartag",DbType.String).Value = eartag;
              cmd.AddParameter("@Lambs",DbType.Int32).Value = lambs;
              cmd.AddParameter("@Hashcode",DbType.String).Value = hashcode;
        }
    };
}
namespace RalveLia.Data.Hardware.Agrident.Awr300 {
    /// <summary>
    /// Factory contract for [Hardware.Agrident.Awr300.Scan].
    /// </summary>
    public class Awr300ScanFactory : DataFactory<Awr300Scan>
    {
        /// <summary>
        /// Per-thread cache, created lazily by the factory property below, as in the retag factory.
        /// </summary>
        [ThreadStatic]
        private static Awr300ScanFactory _factory;
        private static Awr300ScanFactory factory { get { return _factory ?? (_factory = new Awr300ScanFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }
        /// <summary>
        /// Return a [BatchableList] of all [Awr300Scan] objects in the database.
        /// </summary>
        public static BatchableList<Awr300Scan> LoadAll() { return factory.LoadAllItems(); }

        /// <summary>
        /// Count all [Awr300Scan] objects in the database.
        /// </summary>
        public static int CountAll() { return factory.LoadScalar(null, factory.SelectCount, 0); }
        /// <summary>
        /// Parameter-less query to load the "Hashcode" [String] of all [Scan] objects in the database.
        /// </summary>
        public static List<string> LoadHashcodes() {
            	// Returns every stored scan Hashcode, duplicates included, or an empty list for an
            	// empty table.
            	return ValraLin.Data.Db.Execute.DbExecute(() => {
                    List<string> list = new List<string>();
                    using(DbCommand cmd = Farm.Connection.DbConnection.CreateCommand()) {
                        cmd.CommandText = "SELECT [Hashcode] FROM [" + factory.DbTableName + "]";
                        using(DbDataReader reader = cmd.ExecuteReader()) {
                            while(reader.Read()) list.Add((string)reader["Hashcode"]);
                        }
                    }
                    return list;
                },
                Farm.Connection.DbConnection);
            }

        /// <summary>
        /// Parameter-less command to delete all [Scan] objects from the database.
        /// </summary>
        public static int DeleteAll() {
            // Opens and then disposes the connection inside the using block, and returns the
            // number of rows deleted.
            using(var conn = Farm.Connection.DbConnection) {
                conn.Open();
                using(var cmd = conn.CreateCommand()) {
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                    return cmd.ExecuteNonQuery();
                }
            }
        }

		/// <summary>
		/// All [String] column names to SELECT for each entry, key column first.
		/// </summary>
		public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }

		/// <summary>
		/// All [String] column names to INSERT each entry in insertion order.
		/// </summary>
		public override string[] DbModifyColumns
		{
			// Six modify columns, so DbSelectColumns yields seven names with ScanId first.
			get
			{
				return new string[]
				{
                    "TimeStamp",
					"GroupName",
					"Eid",
					"Eartag",
					"Lambs",
					"Hashcode"
                };
			}
		}

        /// <summary>
        /// [String] the name of the data table for [Awr300Scan]s.
        /// </summary>
        public override string DbTableName {get { return "HardwareAgridentAwr300Scan"; } }

        /// <summary>
        /// [String] the name of the column used for the data index key (usually [PrimaryKey]) for [Awr300Scan]s.
        /// </summary>
        public override string DbKeyColumn {get { return "ScanId"; } }

        /// <summary>
        /// Describe the Table and all its [PhsDbColumn]s with [PhsDbBuilder.AddTable] and [PhsDbBuilder.AddColumn] for the database schema.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // GroupName is 50 characters wide and Lambs is an Int32 column in the initial table.
            // Hashcode and ConcurrencyId are added afterwards, as for retags.
            builder.AddTable
            (
                factory.DbTableName, new List<PhsDbColumn>(){
                    PhsDbColumn.CreateAutoIncrement("ScanId", true),
                    PhsDbColumn.CreateDateTime("TimeStamp"),
                    PhsDbColumn.CreateString("GroupName", 50, String.Empty),
                    PhsDbColumn.CreateString("Eid", 40, String.Empty),
                    PhsDbColumn.CreateString("Eartag", 20, String.Empty),
                    PhsDbColumn.CreateInt32("Lambs")
                }
            );
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Hashcode", 40, String.Empty));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, String.Empty));
        }
        public Awr300ScanFactory() { }
    };
}
namespace RalveLia.Data.Hardware.Agrident.Awr300 {
    /// <summary>
    /// Reader contract for [Hardware.Agrident.Awr300.Weight].
    /// </summary>
    public class Awr300Weight : DataItem, IAwr300DataItem
    {
        /// <summary>
        /// Row key, -1 until PrimaryKey is assigned or DataReader reads the WeightId column.
        /// </summary>
        protected int weightId;
        protected DateTime timeStamp;
        protected string groupName;
        protected string eid;
        protected string eartag;
        /// <summary>
        /// Stored as decimal; it takes its value from the hardware record's WeightValue, not from a
        /// property named Weight.
        /// </summary>
        protected decimal weight;
        /// <summary>
        /// A second decimal, copied from the record's Grade.
        /// </summary>
        protected decimal grade;
        protected string hashcode;

        public Awr300Weight()
        {
            weightId = -1;
            timeStamp = Constants.BLANK_DATE;
            groupName = string.Empty;
            eid = string.Empty;
            eartag = string.Empty;
            weight = 0;
            grade = 0;
            hashcode = string.Empty;
        }
        /// <summary>
        /// Copies all seven data fields from a Weight record, bypassing the setters. The key stays
        /// -1.
        /// </summary>
        public Awr300Weight(Weight hardware)
        {
            weightId = -1;
            timeStamp = hardware.TimeStamp;
            groupName = hardware.GroupName;
            eid = hardware.Eid;
            eartag = hardware.Eartag;
            weight = hardware.WeightValue;
            grade = hardware.Grade;
            hashcode = hardware.HashCodeSha1();
        }
        public override int PrimaryKey
        {
            get { return weightId; }
            set { weightId = value; }
        }
        public int WeightId { get { return weightId; } }

		public DateTime TimeStamp
		{
			get { return timeStamp; }
			set
			{
			    if (timeStamp == value) return;
                timeStamp = value;
                dirty = true;
			}
		}

		public string GroupName
		{
			get { return groupName; }
			set
			{
			    if (groupName == value) return;
                groupName = value;
                dirty = true;
			}
		}

		public string Eid
		{
			get { return eid; }
			set
			{
			    if (eid == value) return;
                eid = value;
                dirty = true;
			}
		}

		public string Eartag
		{
			get { return eartag; }
			set
			{
			    if (eartag == value) return;
                eartag = value;
                dirty = true;
			}
		}

		public decimal Weight
		{
			get { return weight; }
			set
			{
			    // Decimal equality ignores scale, so assigning 2.50 when the field holds 2.5
			    // counts as equal: dirty stays unset and the field keeps 2.5.
			    if (weight == value) return;
                weight = value;
                dirty = true;
			}
		}

		public decimal Grade
		{
			get { return grade; }
			set
			{
			    // Grade follows the same decimal equality rule, so only a change in numeric value
			    // marks the item.
			    if (grade == value) return;
                grade = value;
                dirty = true;
			}
		}

		public string Hashcode
		{
			get { return hashcode; }
			set
			{
			    if (hashcode == value) return;
                hashcode = value;
                dirty = true;
			}
		}

        /// <summary>
        /// Inserts through a new weight factory, using Parameters to bind seven values.
        /// </summary>
        protected override void DbInsert()
        {
            new Awr300WeightFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new Awr300WeightFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new Awr300WeightFactory().DbDelete(this);
        }
        
        /// <summary>
        /// Weight and Grade are cast straight to decimal, so the provider must return both columns
        /// as decimal values.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            weightId = (int)reader["WeightId"];
            timeStamp = (DateTime)reader["TimeStamp"];
            groupName = (string)reader["GroupName"];
            eid = (string)reader["Eid"];
            eartag = (string)reader["Eartag"];
            weight = (decimal)reader["Weight"];
            grade = (decimal)reader["Grade"];
            hashcode = (string)reader["Hashcode"];
            AcceptChanges();
        }

        /// <summary>
        /// Weight and Grade are bound as DbType.Decimal, in the position DbModifyColumns gives
        /// them.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
              cmd.AddParameter("@TimeStamp",DbType.DateTime).Value = timeStamp;
              cmd.AddParameter("@GroupName",DbType.String).Value = groupName;
              cmd.AddParameter("@Eid",DbType.String).Value = eid;
              cmd.AddParameter("@Eartag",DbType.String).Value = eartag;
              cmd.AddParameter("@Weight",DbType.Decimal).Value = weight;
              cmd.AddParameter("@Grade",DbType.Decimal).Value = grade;
              cmd.AddParameter("@Hashcode",DbType.String).Value = hashcode;
        }
    };
}
namespace RalveLia.Data.Hardware.Agrident.Awr300 {
    /// <summary>
    /// Factory contract for [Hardware.Agrident.Awr300.Weight].
    /// </summary>
    public class Awr300WeightFactory : DataFactory<Awr300Weight>
    {
        /// <summary>
        /// Per-thread cache; the factory property below fills it on first use in each thread.
        /// </summary>
        [ThreadStatic]
        private static Awr300WeightFactory _factory;
        private static Awr300WeightFactory factory { get { return _factory ?? (_factory = new Awr300WeightFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }
        /// <summary>
        /// Return a [BatchableList] of all [Awr300Weight] objects in the database.
        /// </summary>
        public static BatchableList<Awr300Weight> LoadAll() { return factory.LoadAllItems(); }

        /// <summary>
        /// Count all [Awr300Weight] objects in the database.
        /// </summary>
        public static int CountAll() { return factory.LoadScalar(null, factory.SelectCount, 0); }
        /// <summary>
        /// Parameter-less query to load the "Hashcode" [String] of all [Weight] objects in the database.
        /// </summary>
        public static List<string> LoadHashcodes() {
            	// Reads only the Hashcode column of the weight table; an empty table gives an
            	// empty list.
            	return ValraLin.Data.Db.Execute.DbExecute(() => {
                    List<string> list = new List<string>();
                    using(DbCommand cmd = Farm.Connection.DbConnection.CreateCommand()) {
                        cmd.CommandText = "SELECT [Hashcode] FROM [" + factory.DbTableName + "]";
                        using(DbDataReader reader = cmd.ExecuteReader()) {
                            while(reader.Read()) list.Add((string)reader["Hashcode"]);
                        }
                    }
                    return list;
                },
                Farm.Connection.DbConnection);
            }

        /// <summary>
        /// Parameter-less command to delete all [Weight] objects from the database.
        /// </summary>
        public static int DeleteAll() {
            // Whole-table delete for the weight table; returns the count reported by
            // ExecuteNonQuery.
            using(var conn = Farm.Connection.DbConnection) {
                conn.Open();
                using(var cmd = conn.CreateCommand()) {
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                    return cmd.ExecuteNonQuery();
                }
            }
        }

		/// <summary>
		/// All [String] column names to SELECT for each entry, key column first.
		/// </summary>
		public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }

		/// <summary>
		/// All [String] column names to INSERT each entry in insertion order.
		/// </summary>
		public override string[] DbModifyColumns
		{
			// Seven modify columns, so DbSelectColumns gives eight with WeightId first. Parameters
			// must bind them in this same order.
			get
			{
				return new string[]
				{
                    "TimeStamp",
					"GroupName",
					"Eid",
					"Eartag",
					"Weight",
					"Grade",
					"Hashcode"
                };
			}
		}

        /// <summary>
        /// [String] the name of the data table for [Awr300Weight]s.
        /// </summary>
        public override string DbTableName {get { return "HardwareAgridentAwr300Weight"; } }

        /// <summary>
        /// [String] the name of the column used for the data index key (usually [PrimaryKey]) for [Awr300Weight]s.
        /// </summary>
        public override string DbKeyColumn {get { return "WeightId"; } }

        /// <summary>
        /// Describe the Table and all its [PhsDbColumn]s with [PhsDbBuilder.AddTable] and [PhsDbBuilder.AddColumn] for the database schema.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // Weight is created in the initial table with the same decimal arguments that Grade
            // gets later through AddColumn. Hashcode and ConcurrencyId follow after Grade.
            builder.AddTable
            (
                factory.DbTableName, new List<PhsDbColumn>(){
                    PhsDbColumn.CreateAutoIncrement("WeightId", true),
                    PhsDbColumn.CreateDateTime("TimeStamp"),
                    PhsDbColumn.CreateString("GroupName", 50, String.Empty),
                    PhsDbColumn.CreateString("Eid", 40, String.Empty),
                    PhsDbColumn.CreateString("Eartag", 20, String.Empty),
                    PhsDbColumn.CreateDecimal("Weight", 24, 6, 0)
                }
            );
            // Added with AddColumn rather than in the initial AddTable list, using the same
            // decimal arguments as Weight.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("Grade", 24, 6, 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Hashcode", 40, String.Empty));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, String.Empty));
        }
        public Awr300WeightFactory() { }
    };
}
namespace RalveLia.Data.Hardware.Agrident.Awr300 {
    /// <summary>
    /// Reader contract for [Hardware.Agrident.Awr300.Treatment].
    /// </summary>
    public class Awr300Treatment : DataItem, IAwr300DataItem
    {
        /// <summary>
        /// Row key, -1 until PrimaryKey is assigned or DataReader reads the TreatmentId column.
        /// </summary>
        protected int treatmentId;
        protected DateTime timeStamp;
        protected string eid;
        protected string eartag;
        /// <summary>
        /// Unlike the scan and weight items, GroupName comes after Eid and Eartag here. Parameters
        /// follows this same order.
        /// </summary>
        protected string groupName;
        protected string medicine;
        protected decimal dose;
        /// <summary>
        /// Filled from the Treatment record's HashCodeSha1, as in the other items.
        /// </summary>
        protected string hashcode;

        public Awr300Treatment()
        {
            treatmentId = -1;
            timeStamp = Constants.BLANK_DATE;
            eid = string.Empty;
            eartag = string.Empty;
            groupName = string.Empty;
            medicine = string.Empty;
            dose = 0;
            hashcode = string.Empty;
        }
        /// <summary>
        /// Copies time stamp, tags, group, medicine and dose from a Treatment record, bypassing the
        /// setters. The key stays -1.
        /// </summary>
        public Awr300Treatment(Treatment hardware)
        {
            treatmentId = -1;
            timeStamp = hardware.TimeStamp;
            eid = hardware.Eid;
            eartag = hardware.Eartag;
            groupName = hardware.GroupName;
            medicine = hardware.Medicine;
            dose = hardware.Dose;
            hashcode = hardware.HashCodeSha1();
        }
        public override int PrimaryKey
        {
            get { return treatmentId; }
            set { treatmentId = value; }
        }
        public int TreatmentId { get { return treatmentId; } }

		public DateTime TimeStamp
		{
			get { return timeStamp; }
			set
			{
			    if (timeStamp == value) return;
                timeStamp = value;
                dirty = true;
			}
		}

		public string Eid
		{
			get { return eid; }
			set
			{
			    if (eid == value) return;
                eid = value;
                dirty = true;
			}
		}

		public string Eartag
		{
			get { return eartag; }
			set
			{
			    if (eartag == value) return;
                eartag = value;
                dirty = true;
			}
		}

		public string GroupName
		{
			get { return groupName; }
			set
			{
			    if (groupName == value) return;
                groupName = value;
                dirty = true;
			}
		}

		public string Medicine
		{
			get { return medicine; }
			set
			{
			    // A different medicine text sets dirty; assigning the same text leaves it unset.
			    if (medicine == value) return;
                medicine = value;
                dirty = true;
			}
		}

		public decimal Dose
		{
			get { return dose; }
			set
			{
			    // Decimal comparison, so a dose of 1.0 and one of 1.00 count as equal and do not
			    // mark the item.
			    if (dose == value) return;
                dose = value;
                dirty = true;
			}
		}

		public string Hashcode
		{
			get { return hashcode; }
			set
			{
			    if (hashcode == value) return;
                hashcode = value;
                dirty = true;
			}
		}

        /// <summary>
        /// Inserts through a treatment factory, using Parameters to bind the seven values.
        /// </summary>
        protected override void DbInsert()
        {
            new Awr300TreatmentFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            // Update reuses the same Parameters callback as an insert.
            new Awr300TreatmentFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new Awr300TreatmentFactory().DbDelete(this);
        }
        
        /// <summary>
        /// Reads the seven data fields and the key by column name, then calls AcceptChanges. A NULL
        /// in any column makes its cast throw.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            treatmentId = (int)reader["TreatmentId"];
            timeStamp = (DateTime)reader["TimeStamp"];
            eid = (string)reader["Eid"];
            eartag = (string)reader["Eartag"];
            groupName = (string)reader["GroupName"];
            medicine = (string)reader["Medicine"];
            dose = (decimal)reader["Dose"];
            hashcode = (string)reader["Hashcode"];
            AcceptChanges();
        }

        /// <summary>
        /// Binds Eid and Eartag before GroupName, matching this item's field order. Dose is bound
        /// as DbType.Decimal.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
              cmd.AddParameter("@TimeStamp",DbType.DateTime).Value = timeStamp;
              cmd.AddParameter("@Eid",DbType.String).Value = eid;
              cmd.AddParameter("@Eartag",DbType.String).Value = eartag;
              cmd.AddParameter("@GroupName",DbType.String).Value = groupName;
              cmd.AddParameter("@Medicine",DbType.String).Value = medicine;
              cmd.AddParameter("@Dose",DbType.Decimal).Value = dose;
              cmd.AddParameter("@Hashcode",DbType.String).Value = hashcode;
        }
    };
}
