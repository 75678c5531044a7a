/*
 * Stores notes about sheep in the PortalSheepNote table, each note linked to an animal only by its
 * eartag string. A PortalSheepNote holds one row's fields and marks itself dirty when a setter
 * changes a value. Its DbInsert, DbUpdate and DbDelete overrides each create a
 * PortalSheepNoteFactory and hand it the item, with the Parameters callback for inserts and
 * updates. The factory gives the table, key and column names, answers LoadAll and LoadCount
 * through a per-thread instance, deletes every row, and defines the table schema. DataReader,
 * Parameters, DbModifyColumns and DbTableSetup all name the same columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using RalveLia.Data.Db;
using RalveLia.Data.Portal.Interfaces;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;


namespace RalveLia.Data.Portal
{
    /// <summary>
    /// Represents a record of a note about a sheep
    /// </summary>
    public class PortalSheepNote
        : DataItem, IPortalSheepDataItem
    {
        public PortalSheepNote()
            : base()
        {
            // -1 marks a note not yet inserted. NoteLocation -1 matches its column default.
            noteId = (-1);
            animalEartag = string.Empty;
            timeStamp = Constants.BLANK_DATE;
            noteMessage = string.Empty;
            noteLocation = (-1);
            actionCount = 0;
        }

        /// <summary>
        /// The constructor and DataReader assign these fields directly rather than through the
        /// setters, so creating or loading a note does not set dirty.
        /// </summary>
        protected int noteId;
        protected string animalEartag;
        protected DateTime timeStamp;
        protected string noteMessage;
        protected int noteLocation;
        protected int actionCount;

        #region Data Item Overrides

        /// <summary>
        /// PrimaryKey and NoteId read the same field. Only PrimaryKey can assign it, while NoteId
        /// is read-only.
        /// </summary>
        public override int PrimaryKey
        {
            get
            {
                return (noteId);
            }
            set
            {
                noteId = value;
            }
        }

        public int NoteId
        {
            get
            {
                return (noteId);
            }
        }

        public string AnimalEartag
        {
            get
            {
                return (animalEartag);
            }
            set
            {
                // Equal values return early, so only real changes mark the note dirty.
                if (animalEartag == value)
                {
                    return;
                }

                animalEartag = value;
                dirty = true;
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// Kind is treated as no change and leaves dirty unset.
        /// </summary>
        public DateTime TimeStamp
        {
            get
            {
                return (timeStamp);
            }
            set
            {
                if (timeStamp == value)
                {
                    return;
                }

                timeStamp = value;
                dirty = true;
            }
        }

        /// <summary>
        /// String equality here is ordinal and case-sensitive, so changing "ok" to "OK" counts as
        /// an edit and marks the note dirty.
        /// </summary>
        public string NoteMessage
        {
            get
            {
                return (noteMessage);
            }
            set
            {
                if (noteMessage == value)
                {
                    return;
                }

                noteMessage = value;
                dirty = true;
            }
        }

        /// <summary>
        /// NoteLocation starts at -1 in the constructor, which is the same default the column gets
        /// in DbTableSetup.
        /// </summary>
        public int NoteLocation
        {
            get
            {
                return (noteLocation);
            }
            set
            {
                if (noteLocation == value)
                {
                    return;
                }

                noteLocation = value;
                dirty = true;
            }
        }

        public int ActionCount
        {
            get
            {
                return (actionCount);
            }
            set
            {
                if (actionCount == value)
                {
                    return;
                }

                actionCount = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Each write creates a new factory instead of using the per-thread one. Parameters is
        /// passed as a callback that fills the command's values.
        /// </summary>
        protected override void DbInsert()
        {
            new PortalSheepNoteFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new PortalSheepNoteFactory().DbUpdate(this, Parameters);
        }

        /// <summary>
        /// A delete needs no column values, so no Parameters callback is passed here.
        /// </summary>
        protected override void DbDelete()
        {
            new PortalSheepNoteFactory().DbDelete(this);
        }

        /// <summary>
        /// Every cast is direct, so a database null in any of these columns throws
        /// InvalidCastException instead of producing a default value.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            // Reads only this table's columns. There is no join here, unlike the cattle treatment
            // record.
            noteId = (int)reader["NoteId"];
            animalEartag = (string)reader["AnimalEartag"];
            timeStamp = (DateTime)reader["TimeStamp"];
            noteMessage = (string)reader["NoteMessage"];
            noteLocation = (int)reader["NoteLocation"];
            actionCount = (int)reader["ActionCount"];
            // Called after loading, so the values just read count as the accepted state.
            AcceptChanges();
        }

        /// <summary>
        /// NoteId and ConcurrencyId are not added, so an insert or update never writes the key or
        /// the concurrency column through this method.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            // Names must match DbModifyColumns. Update both together.
            cmd.AddParameter("@AnimalEartag", DbType.String).Value = animalEartag;
            cmd.AddParameter("@TimeStamp", DbType.DateTime).Value = timeStamp;
            cmd.AddParameter("@NoteMessage", DbType.String).Value = noteMessage;
            cmd.AddParameter("@NoteLocation", DbType.Int32).Value = noteLocation;
            cmd.AddParameter("@ActionCount", DbType.Int32).Value = actionCount;
        }

        #endregion
    }

    public class PortalSheepNoteFactory 
        : DataFactory<PortalSheepNote>
    {
        #region Static Factory Methods

        /// <summary>
        /// Each thread lazily creates and keeps its own factory instance.
        /// </summary>
        [ThreadStatic]
        private static PortalSheepNoteFactory _factory;

        private static PortalSheepNoteFactory factory => _factory ?? (_factory = new PortalSheepNoteFactory());

        /// <summary>
        /// DeleteAll opens its command on this same farm connection.
        /// </summary>
        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public static BatchableList<PortalSheepNote> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static int LoadCount()
        {
            // Returns 0 when the count query yields no value.
            return factory.LoadScalar<int>(null, factory.SelectCount, 0);
        }

        /// <summary>
        /// Builds its own command instead of going through the factory's item methods. The DELETE
        /// text depends on the database type in the current profile.
        /// </summary>
        public static int DeleteAll()
        {
            // Removes every note and returns the number of rows deleted.
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (var cmd = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText =
                        PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);

                    return cmd.ExecuteNonQuery();
                }
            }, Db.Farm.Connection.DbConnection);
        }

        #endregion

        public override string[] DbSelectColumns
        {
            get
            {
                // Key column first, then the editable columns. Union removes any duplicate name.
                return (new[] { DbKeyColumn }).Union(DbModifyColumns).ToArray();
            }
        }

        /// <summary>
        /// NoteId and ConcurrencyId are left out, so DbSelectColumns holds the key plus these five
        /// names, and ConcurrencyId is never selected through them.
        /// </summary>
        public override string[] DbModifyColumns
        {
            get
            {
                return new[]
                {
                    "AnimalEartag",
                    "TimeStamp",
                    "NoteMessage",
                    "NoteLocation",
                    "ActionCount"
                };
            }
        }

        /// <summary>
        /// This name is used for the schema, for DeleteAll and for the generated queries, so it
        /// must stay the same as the table created in DbTableSetup.
        /// </summary>
        public override string DbTableName
        {
            get
            {
                return "PortalSheepNote";
            }
        }

        public override string DbKeyColumn
        {
            get
            {
                return "NoteId";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // The table is defined without NoteLocation. That column is added afterwards, together
            // with ConcurrencyId.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
                        {
                            PhsDbColumn.CreateAutoIncrement("NoteId", true),
                            PhsDbColumn.CreateString("AnimalEartag", 20, string.Empty),
                            PhsDbColumn.CreateDateTime("TimeStamp"),
                            PhsDbColumn.CreateString("NoteMessage", 255, string.Empty),
                            PhsDbColumn.CreateInt32("ActionCount")
                        });

            // Default -1 lets rows with no location read as an int rather than null.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("NoteLocation", -1));
            // ConcurrencyId is created here with an empty default, but no item code reads or
            // writes it.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
    }
}
