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
    /// A note read from the handheld reader, stored in its own table; the hashcode lets an import
    /// skip notes already held.
    /// </summary>
    public class Awr300Note : DataItem, IAwr300DataItem
    {
        #region Class Members

        /// <summary>
        /// -1 marks a note not yet inserted; the database assigns the real id on insert.
        /// </summary>
        protected int noteId = -1;
        protected string eid = string.Empty;
        protected string eartag = string.Empty;
        protected DateTime timeStamp = ValraLin.Data.Constants.BLANK_DATE;
        protected string noteText = string.Empty;
        protected string hashcode = string.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Awr300Note()
        {
        }

        /// <summary>
        /// Converts hardware item to a suitable format to be stored in the database
        /// </summary>
        public Awr300Note(ValraLin.Data.Hardware.Agrident.Awr300.Note hardware)
        {
            eid = hardware.Eid;
            eartag = hardware.Eartag;
            timeStamp = hardware.TimeStamp;
            noteText = hardware.NoteText;
            // The hash is taken from the hardware note at conversion time, so editing fields later
            // through the setters does not recompute it.
            hashcode = hardware.HashCodeSha1();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Full class gets and sets
        /// </summary>
        public override int PrimaryKey
        {
            // The key setter does not mark the item dirty, so the framework can assign the new id
            // after insert without forcing an update.
            get => noteId;
            set => noteId = value;
        }

        /// <summary>
        /// Read-only view of the key; only PrimaryKey or DataReader change it.
        /// </summary>
        public int NoteId => noteId;

        public string Eid
        {
            get => eid;
            set
            {
                // Setting the same value leaves the dirty flag as it was, so unchanged notes are
                // not written back.
                if (eid == value) return;
                eid = value;
                dirty = true;
            }
        }

        public string Eartag
        {
            get => eartag;
            set
            {
                if (eartag == value) return;
                eartag = value;
                dirty = true;
            }
        }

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

        public string NoteText
        {
            get => noteText;
            set
            {
                if (noteText == value) return;
                noteText = value;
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
        /// Insert the current note into the database
        /// </summary>
        protected override void DbInsert()
        {
            new Awr300NoteFactory().DbInsert(this, Parameters, true);
        } // End DbInsert Method

        /// <summary>
        /// Update the current note in the database
        /// </summary>
        protected override void DbUpdate()
        {
            new Awr300NoteFactory().DbUpdate(this, Parameters);
        } // End DbUpdate Method

        /// <summary>
        /// Delete the current note from the database
        /// </summary>
        protected override void DbDelete()
        {
            new Awr300NoteFactory().DbDelete(this);
        } // End DbDelete Method

        /// <summary>
        /// Loads the current note from a database reader
        /// </summary>
        /// <param name="reader">Database Reader</param>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            // Direct casts throw on DBNull, so every one of these columns must hold a value in
            // each row.
            noteId = (int)reader["NoteId"];
            eid = (string)reader["Eid"];
            eartag = (string)reader["Eartag"];
            timeStamp = (DateTime)reader["TimeStamp"];
            noteText = (string)reader["NoteText"];
            hashcode = (string)reader["Hashcode"];

            // Clears the dirty state so a freshly loaded note is not saved again.
            AcceptChanges();
        } // End DataReader Method

        /// <summary>
        /// Set the parameters for the current note in the database
        /// </summary>
        private void Parameters(System.Data.Common.DbCommand cmd)
        {
            // Parameter names must match DbModifyColumns with an "@" prefix, since the factory
            // builds insert and update statements from those column names.
            cmd.AddParameter("@Eid", DbType.String).Value = eid;
            cmd.AddParameter("@Eartag", DbType.String).Value = eartag;
            cmd.AddParameter("@TimeStamp", DbType.DateTime).Value = timeStamp;
            cmd.AddParameter("@NoteText", DbType.String).Value = noteText;
            cmd.AddParameter("@Hashcode", DbType.String).Value = hashcode;
        } // End Parameters Method

        #endregion
    }

    public class Awr300NoteFactory : DataFactory<Awr300Note>
    {
        #region Class Members

        /// <summary>
        /// One cached factory per thread, so threads never share a factory instance.
        /// </summary>
        [ThreadStatic]
        private static Awr300NoteFactory _factory;

        private static Awr300NoteFactory factory => _factory ?? (_factory = new Awr300NoteFactory());

        public override PhsConnection DatabaseConnection => Connection.DbConnection;

        #endregion

        #region Methods

        public static BatchableList<Awr300Note> LoadAll()
        {
            return factory.LoadAllItems();
        } // End LoadAll Method

        /// <summary>
        /// Count all records in the class table
        /// </summary>
        /// <returns>Count of records</returns>
        public static int CountAll()
        {
            return factory.LoadScalar<int>(null, factory.SelectCount);
        } // End CountAll Method

        /// <summary>
        /// Returns every stored hash so a caller can skip readings already imported; the whole
        /// column is read into memory.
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
                            // Casts without a null check, so a row with a NULL Hashcode throws
                            // here.
                            items.Add((string)reader["Hashcode"]);
                        }
                    }
                }

                return items;
            }, Connection.DbConnection);
        } // End LoadHashcodes Method

        /// <summary>
        /// Removes every note in one statement and returns how many rows were deleted.
        /// </summary>
        public static int DeleteAll()
        {
            // The connection is opened here and disposed when the using block ends.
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

        /// <summary>
        /// Column names to display in GridView
        /// </summary>
        public override string[] DbSelectColumns => (new[] { DbKeyColumn }).Union(DbModifyColumns).ToArray();

        /// <summary>
        /// Column names to Update (everything except the primary key and concurrency stamp)
        /// </summary>
        public override string[] DbModifyColumns => new[] { "Eid", "Eartag", "TimeStamp", "NoteText", "Hashcode" };

        /// <summary>
        /// Name of the table in the database
        /// </summary>
        public override string DbTableName => "HardwareAgridentAwr300Note";

        /// <summary>
        /// Primary key column name
        /// </summary>
        public override string DbKeyColumn => "NoteId";

        /// <summary>
        /// Used by the DB Creation routines when the database is created
        /// </summary>
        /// <param name="builder"></param>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // Column widths cap stored values: Eid 40, Eartag 20, NoteText 50 characters.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>() {
                PhsDbColumn.CreateAutoIncrement("NoteId"),
                PhsDbColumn.CreateString("Eid", 40),
                PhsDbColumn.CreateString("Eartag", 20),
                PhsDbColumn.CreateDateTime("TimeStamp"),
                PhsDbColumn.CreateString("NoteText", 50)
            });

            // Hashcode and ConcurrencyId are added with AddColumn rather than in the table list,
            // so they can be added to an existing table.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Hashcode", 40));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        } // End of DbTableSetup Method

        #endregion
    }
}
