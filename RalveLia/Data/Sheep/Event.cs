/*
 * Holds the shared fields of a sheep event, tracks whether any of them changed, and moves them to
 * and from the event table. Setters compare first and set the inherited dirty flag only on a real
 * change, and the FlockId setter also refreshes the cached flock name from Globals.SheepFlocks.
 * DataReader fills the fields straight from a query row and then calls AcceptChanges. DbInsert,
 * DbUpdate and DbDelete hand the object to a new EventFactory, with Parameters supplying the
 * column values as command parameters. Subclasses extend DataReader and the insert and update
 * steps to cover their own table.
 */
using System;
using System.Data.Common;
using System.Data;
using ValraLin.Data;
using RalveLia.Data.Contacts;

namespace RalveLia.Data.Sheep
{
    public class Event : DataItem
    {
        /// <summary>
        /// The backing fields are protected, so subclasses can assign them directly and bypass the
        /// setters and the dirty flag, as the Purchase constructor does with eventType.
        /// </summary>
        protected int eventId;
        protected string groupId;
        protected int flockId;
        protected int eventType;
        protected DateTime eventDate;
        protected int sheepTypeId;
        protected int qty;
        protected int multiplier;
        protected int holding;
        protected string notes;
        protected string breed;
        protected string registerNote;
        protected int tagStorage;
        protected int eventLocation;
        protected string flockName;

        #region Constructor

        /// <summary>
        /// Ids default to -1 and text fields to empty strings rather than null. tagStorage starts
        /// at 1, while qty and multiplier start at 0.
        /// </summary>
        public Event()
            : base()
        {
            eventId = -1;
            groupId = String.Empty;
            flockId = -1;
            eventType = -1;
            eventDate = Constants.BLANK_DATE;
            sheepTypeId = -1;
            qty = 0;
            multiplier = 0;
            holding = -1;
            notes = String.Empty;
            breed = String.Empty;
            registerNote = String.Empty;
            tagStorage = 1;
            eventLocation = -1;
            flockName = String.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// PrimaryKey is the writable route to eventId; EventId only exposes it for reading.
        /// </summary>
        public override int PrimaryKey
        {
            get
            {
                return eventId;
            }
            set
            {
                eventId = value;
            }
        }

        public int EventId
        {
            get { return eventId; }
        }

        public string GroupId
        {
            get
            {
                return groupId;
            }
            set
            {
                // An equal value returns early, so re-assigning the current value leaves dirty as
                // it was; for strings, == compares content.
                if (groupId == value) return;
                groupId = value;
                dirty = true;
            }
        }

        [IsSheepFlock(true)]
        public int FlockId
        {
            get
            {
                return flockId;
            }
            set
            {
                if (flockId == value) return;
                flockId = value;
                dirty = true;
                // The cached name follows the id, and an id not found in Globals.SheepFlocks
                // leaves FlockName empty. This lookup runs only on a change, so setting the
                // current id again does not refresh the name.
                var flock = Globals.SheepFlocks.Find(item => item.FlockId == flockId);
                flockName = flock == null ? String.Empty : flock.FlockName;
            }
        }

        public int EventType
        {
            get
            {
                return eventType;
            }
            set
            {
                if (eventType == value) return;
                eventType = value;
                dirty = true;
            }
        }

        public DateTime EventDate
        {
            get
            {
                return eventDate;
            }
            set
            {
                if (eventDate == value) return;
                eventDate = value;
                dirty = true;
            }
        }

        [IsSheepType(true)]
        public int SheepTypeId
        {
            get
            {
                return sheepTypeId;
            }
            set
            {
                if (sheepTypeId == value) return;
                sheepTypeId = value;
                dirty = true;
            }
        }

        public int Qty
        {
            get
            {
                return qty;
            }
            set
            {
                if (qty == value) return;
                qty = value;
                dirty = true;
            }
        }

        public int Multiplier
        {
            get
            {
                return multiplier;
            }
            set
            {
                if (multiplier == value) return;
                multiplier = value;
                dirty = true;
            }
        }

        [IsContactHolding(true)]
        public int Holding
        {
            get
            {
                return holding;
            }
            set
            {
                if (holding == value) return;
                holding = value;
                dirty = true;
            }
        }

        public string Notes
        {
            get
            {
                return notes;
            }
            set
            {
                if (notes == value) return;
                notes = value;
                dirty = true;
            }
        }

        public string Breed
        {
            get
            {
                return breed;
            }
            set
            {
                if (breed == value) return;
                breed = value;
                dirty = true;
            }
        }

        public string RegisterNote
        {
            get
            {
                return registerNote;
            }
            set
            {
                if (registerNote == value) return;
                registerNote = value;
                dirty = true;
            }
        }

        public int TagStorage
        {
            get
            {
                return tagStorage;
            }
            set
            {
                if (tagStorage == value) return;
                tagStorage = value;
                dirty = true;
            }
        }

        [IsContactLocation(true)]
        public int EventLocation
        {
            get
            {
                return eventLocation;
            }
            set
            {
                if (eventLocation == value) return;
                eventLocation = value;
                dirty = true;
            }
        }

        /// <summary>
        /// FlockName neither marks the object dirty nor appears in Parameters. It is display data
        /// filled either by the FlockId setter or by DataReader.
        /// </summary>
        public string FlockName
        {
            get
            {
                return flockName;
            }
            set
            {
                flockName = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Passes Parameters as the callback that fills the command. The true argument differs from
        /// the child-table insert in Purchase, which passes false.
        /// </summary>
        protected override void DbInsert()
        {
            new EventFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new EventFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        { 
            new EventFactory().DbDelete(this);
        }

        /// <summary>
        /// Fields are assigned directly instead of through the setters, so loading does not flag
        /// changes. Each cast expects a non-null value of exactly that type, so a DBNull in any of
        /// these columns throws InvalidCastException.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            eventId = (int)reader["EventId"];
            groupId = (string)reader["GroupId"];
            flockId = (int)reader["FlockId"];
            eventType = (int)reader["EventType"];
            eventDate = (DateTime)reader["EventDate"];
            sheepTypeId = (int)reader["SheepTypeId"];
            qty = (int)reader["Qty"];
            multiplier = (int)reader["Multiplier"];
            holding = (int)reader["Holding"];
            notes = (string)reader["Notes"];
            breed = (string)reader["Breed"];
            registerNote = (string)reader["RegisterNote"];
            tagStorage = (int)reader["TagStorage"];
            eventLocation = (int)reader["EventLocation"];
            // FlockName exists only when the query joined the flock table, as SelectAll does, and
            // a DBNull there becomes an empty string.
            if (reader.HasColumn("FlockName"))
            {
                flockName = reader.IsDBNull("FlockName") ? string.Empty : (string)reader["FlockName"];
            }
            // AcceptChanges runs once, after every field has been assigned from the row.
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@FlockId", System.Data.DbType.Int32).Value = flockId;
            cmd.AddParameter("@GroupId", System.Data.DbType.String).Value = groupId;
            cmd.AddParameter("@EventType", System.Data.DbType.Int32).Value = eventType;
            cmd.AddParameter("@EventDate", System.Data.DbType.DateTime).Value = eventDate;
            cmd.AddParameter("@SheepTypeId", System.Data.DbType.Int32).Value = sheepTypeId;
            cmd.AddParameter("@Qty", System.Data.DbType.Int32).Value = qty;
            cmd.AddParameter("@Multiplier", System.Data.DbType.Int32).Value = multiplier;
            cmd.AddParameter("@Holding", System.Data.DbType.Int32).Value = holding;
            cmd.AddParameter("@Notes", System.Data.DbType.String).Value = notes;
            cmd.AddParameter("@Breed", System.Data.DbType.String).Value = breed;
            cmd.AddParameter("@RegisterNote", System.Data.DbType.String).Value = registerNote;
            cmd.AddParameter("@TagStorage", System.Data.DbType.Int32).Value = tagStorage;
            cmd.AddParameter("@EventLocation", System.Data.DbType.Int32).Value = eventLocation;
        }

        #endregion
    }
}
