using RalveLia.Data.Db.Farm;
using RalveLia.Data.Hardware.Agrident.Awr300.Interfaces;
using RalveLia.Data.Sheep.Enums;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using ValraLin.Data.Interfaces;
using ValraLin.Data.Suds;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Extensions = ValraLin.Data.Extensions;

namespace RalveLia.Data.Hardware.Agrident.Awr300
{
    /// <summary>
    /// One grouped tag reading from the handheld reader; rows sharing a Group value are loaded and
    /// deleted together.
    /// </summary>
    public class Awr300Row : DataItem, IAwr300DataItem
    {
        #region Class Members

        /// <summary>
        /// -1 means not yet inserted.
        /// </summary>
        protected int rowId = -1;
        protected DateTime timeStamp = ValraLin.Data.Constants.BLANK_DATE;
        protected string eartag = string.Empty;
        protected string group = string.Empty;
        protected string hashcode = string.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Awr300Row()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Full class gets and sets
        /// </summary>
        public override int PrimaryKey
        {
            // No dirty flag here, so the framework can set the generated id after insert.
            get => rowId;
            set => rowId = value;
        }

        public int RowId => rowId;

        public DateTime TimeStamp
        {
            get => timeStamp;
            set
            {
                if (timeStamp == value) return;
                timeStamp = value;
                dirty = true;
            }
        }

        public string Eartag
        {
            get => eartag;
            set
            {
                // Only a real change marks the row dirty.
                if (eartag == value) return;
                eartag = value;
                dirty = true;
            }
        }

        public string Group
        {
            get => group;
            set
            {
                if (group == value) return;
                group = value;
                dirty = true;
            }
        }

        public string Hashcode
        {
            get => hashcode;
            set
            {
                if (hashcode == value) return;
                hashcode = value;
                dirty = true;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Insert the current row into the database
        /// </summary>
        protected override void DbInsert()
        {
            new Awr300RowFactory().DbInsert(this, Parameters, true);
        } // End DbInsert Method

        /// <summary>
        /// Update the current row in the database
        /// </summary>
        protected override void DbUpdate()
        {
            new Awr300RowFactory().DbUpdate(this, Parameters);
        } // End DbUpdate Method

        /// <summary>
        /// Delete the current row from the database
        /// </summary>
        protected override void DbDelete()
        {
            new Awr300RowFactory().DbDelete(this);
        } // End DbDelete Method

        /// <summary>
        /// Loads the current row from a database reader
        /// </summary>
        /// <param name="reader">Database Reader</param>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            // Casts throw on DBNull, so all five columns must be filled in each row.
            rowId = (int)reader["RowId"];
            timeStamp = (DateTime)reader["TimeStamp"];
            eartag = (string)reader["Eartag"];
            group = (string)reader["Group"];
            hashcode = (string)reader["Hashcode"];

            // Marks the loaded row clean so it is not written back straight away.
            AcceptChanges();
        } // End DataReader Method

        /// <summary>
        /// Set the parameters for the current row in the database
        /// </summary>
        private void Parameters(System.Data.Common.DbCommand cmd)
        {
            // Drops sub-second ticks before saving, so the stored time keeps only whole seconds,
            // e.g. 10:15:30.750 becomes 10:15:30.
            cmd.AddParameter("@TimeStamp", DbType.DateTime).Value = timeStamp.Truncate(TimeSpan.TicksPerSecond);
            cmd.AddParameter("@Eartag", DbType.String).Value = eartag;
            // Group is a bracketed column name in SQL, since GROUP is a reserved word.
            cmd.AddParameter("@Group", DbType.String).Value = group;
            cmd.AddParameter("@Hashcode", DbType.String).Value = hashcode;
        } // End Parameters Method

        #endregion
    }

    public class Awr300RowFactory : DataFactory<Awr300Row>
    {
        #region Class Members

        /// <summary>
        /// Each thread builds and keeps its own factory.
        /// </summary>
        [ThreadStatic]
        private static Awr300RowFactory _factory;

        private static Awr300RowFactory factory => _factory ?? (_factory = new Awr300RowFactory());

        public override PhsConnection DatabaseConnection => Connection.DbConnection;

        #endregion

        #region Methods

        /// <summary>
        /// Load all Awr300Row from the database
        /// </summary>
        /// <returns>BatchableList of Awr300Row</returns>
        public static BatchableList<Awr300Row> LoadAll()
        {
            return factory.LoadAllItems();
        } // End LoadAll Method

        /// <summary>
        /// Loads only the rows whose Group equals the given value; the value is passed as a
        /// parameter, not spliced into the SQL.
        /// </summary>
        public static BatchableList<Awr300Row> LoadGroup(string group)
        {
            var parameterList = new DbParameterList();
            parameterList.Add("@Group", DbType.String).Value = group;

            return factory.Load(parameterList, factory.SelectAll, factory.WhereGroup);
        } // End LoadGroup Method

        /// <summary>
        /// Counts distinct group names; the derived table needs the "dt" alias to be valid SQL.
        /// With groups A, A and B this returns 2.
        /// </summary>
        public static int CountGroups()
        {
            string statement = "SELECT Count(*) FROM (SELECT DISTINCT [Group] FROM [" + factory.DbTableName + "]) AS dt";
            return factory.LoadScalar<int>(null, statement);
        } // End CountGroups Method

        /// <summary>
        /// Gives every stored hash so an import can skip rows already saved.
        /// </summary>
        public static List<string> LoadHashcodes()
        {
            return ValraLin.Data.Db.Execute.DbExecute(delegate
               {
                   List<string> items = new List<string>();
                   using (System.Data.Common.DbCommand cmd = Connection.DbConnection.CreateCommand())
                   {
                       cmd.CommandText = "SELECT [Hashcode] FROM [" + factory.DbTableName + "]";
                       using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                       {
                           while (reader.Read())
                           {
                               items.Add((string)reader["Hashcode"]);
                           }
                       }
                   }

                   return items;
               }, Connection.DbConnection);
        } // End LoadHashcodes Method

        /// <summary>
        /// Deletes all rows and returns the number removed.
        /// </summary>
        public static int DeleteAll()
        {
            using (PhsConnection conn = Connection.DbConnection)
            {
                conn.Open();

                using (System.Data.Common.DbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                    return cmd.ExecuteNonQuery();
                }
            }
        } // End DeleteAll Method

        public static int DeleteGroup(string group)
        {
            return ValraLin.Data.Db.Execute.DbExecute(delegate
               {
                   using (System.Data.Common.DbCommand cmd = Connection.DbConnection.CreateCommand())
                   {
                       // WhereGroup is appended after a space, so the delete statement must not
                       // end in its own terminator.
                       cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName) + " " + factory.WhereGroup;
                       cmd.AddParameter("@Group", DbType.String).Value = group;

                       return cmd.ExecuteNonQuery();
                   }
               }, Connection.DbConnection);
        } // End DeleteGroup Method

        /// <summary>
        /// Column names to display in GridView
        /// </summary>
        public override string[] DbSelectColumns => (new[] { DbKeyColumn }).Union(DbModifyColumns).ToArray();

        /// <summary>
        /// Column names to Update (everything except the primary key and concurrency stamp)
        /// </summary>
        public override string[] DbModifyColumns => new[] { "TimeStamp", "Eartag", "Group", "Hashcode" };

        /// <summary>
        /// Name of the table in the database
        /// </summary>
        public override string DbTableName => "HardwareAgridentAwr300Row";

        /// <summary>
        /// Primary key column name
        /// </summary>
        public override string DbKeyColumn => "RowId";

        /// <summary>
        /// WHERE clause which only loads the items in a specific Group 
        /// </summary>
        public string WhereGroup => "WHERE [" + DbTableName + "].[Group] = @Group";

        /// <summary>
        /// Used by the DB Creation routines when the database is created
        /// </summary>
        /// <param name="builder"></param>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // Eartag holds up to 40 characters here, twice the note table's 20; Group holds up to
            // 50.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>() {
                PhsDbColumn.CreateAutoIncrement("RowId"),
                PhsDbColumn.CreateDateTime("TimeStamp"),
                PhsDbColumn.CreateString("Eartag", 40),
                PhsDbColumn.CreateString("Group", 50),
            });

            // Added outside the table list so the column can also be added to a table that already
            // exists.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Hashcode", 40));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        } // End of DbTableSetup Method

        #endregion
    }
}
