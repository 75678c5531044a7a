/*
 * Holds one recorded session as a persistent item whose setters mark it dirty only when a value
 * actually changes. DataReader fills the fields straight from a query row and then calls
 * AcceptChanges, so a loaded session starts clean. Inserts, updates and deletes each build a new
 * Hr5SessionFactory and hand it this item, with Parameters supplying the column values. The
 * fingerprint from ToHashCode is not stored by itself; a caller must assign it to Hashcode before
 * saving.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using RalveLia.Data.Sheep.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Cryptology;

namespace RalveLia.Data.Hardware.Gallagher.Hr5
{
    /// <summary>
    /// A dated recording session that groups imported rows; its fingerprint lets a re-imported
    /// session be recognised and skipped.
    /// </summary>
    public class Hr5Session : DataItem, ISession
    {
        /// <summary>
        /// Starts at -1 in the constructor; only DataReader and the PrimaryKey setter change it,
        /// since SessionId is read-only.
        /// </summary>
        protected int sessionId;
        protected string sessionName;
        protected int sessionType;
        protected DateTime startDate;
        protected string hardwareId;
        protected string hashcode;
        protected int sessionCount;
        protected int actionCount;

        public Hr5Session()
        {
            sessionId = -1;
            sessionName = string.Empty;
            // New sessions default to type 1.
            sessionType = 1;
            // A session whose date is never set still saves and hashes with this blank date.
            startDate = Constants.BLANK_DATE;
            hardwareId = string.Empty;
            hashcode = string.Empty;
            sessionCount = 0;
            actionCount = 0;
        }

        #region ==================== Properties
        /// <summary>
        /// The setter writes the key directly and, unlike the other setters, does not mark the item
        /// dirty.
        /// </summary>
        public override int PrimaryKey
        {
            get => sessionId;
            set => sessionId = value;
        }

        public int SessionId => sessionId;

        public string SessionName
        {
            get => sessionName;
            set
            {
                // Returning early on an equal value keeps the dirty flag unchanged, so assigning
                // the same name twice triggers no save.
                if (sessionName == value) return;
                sessionName = value;
                dirty = true;
            }
        }

        public int SessionType
        {
            get => sessionType;
            set
            {
                if (sessionType == value) return;
                sessionType = value;
                dirty = true;
            }
        }

        public DateTime StartDate
        {
            get => startDate;
            set
            {
                if (startDate == value) return;
                startDate = value;
                dirty = true;
            }
        }

        public string HardwareId
        {
            get => hardwareId;
            set
            {
                if (hardwareId == value) return;
                hardwareId = value;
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

        public int SessionCount
        {
            get => sessionCount;
            set
            {
                if (sessionCount == value) return;
                sessionCount = value;
                dirty = true;
            }
        }

        public int ActionCount
        {
            get => actionCount;
            set
            {
                if (actionCount == value) return;
                actionCount = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Fixed source code that identifies this device's sessions to ISession consumers.
        /// </summary>
        public int SessionSource => 11;
        /// <summary>
        /// This returns startDate as held, without the truncation Parameters applies, so before a
        /// reload it can carry sub-second ticks that the stored row lacks.
        /// </summary>
        public DateTime SessionDate => startDate;
        #endregion ==================== Properties

        #region ==================== Public Methods
        protected override void DbInsert()
        {
            // Each database call creates its own factory instance rather than reusing one.
            new Hr5SessionFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new Hr5SessionFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new Hr5SessionFactory().DbDelete(this);
        }

        /// <summary>
        /// Each column is cast directly, so a NULL in any column raises an InvalidCastException
        /// instead of leaving a default.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            sessionId = (int)reader["SessionId"];
            sessionName = (string)reader["SessionName"];
            sessionType = (int)reader["SessionType"];
            startDate = (DateTime)reader["StartDate"];
            hardwareId = (string)reader["HardwareId"];
            hashcode = (string)reader["Hashcode"];
            sessionCount = (int)reader["SessionCount"];
            actionCount = (int)reader["ActionCount"];

            // The fields were set without the setters, and accepting changes here makes a freshly
            // read session count as unchanged.
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            // SessionId is not among the parameters, so the key is never written by an insert or
            // an update.
            cmd.AddParameter("@SessionName", DbType.String).Value = sessionName;
            cmd.AddParameter("@SessionType", DbType.Int32).Value = sessionType;
            // Sub-second ticks are dropped so the stored date matches a value read back. The
            // fingerprint format also stops at seconds.
            cmd.AddParameter("@StartDate", DbType.DateTime).Value = startDate.Truncate(TimeSpan.TicksPerSecond);
            cmd.AddParameter("@HardwareId", DbType.String).Value = hardwareId;
            cmd.AddParameter("@Hashcode", DbType.String).Value = hashcode;
            cmd.AddParameter("@SessionCount", DbType.Int32).Value = sessionCount;
            cmd.AddParameter("@ActionCount", DbType.Int32).Value = actionCount;
        }

        /// <summary>
        /// ActionCount marks the session dirty; pass false to batch several increments into one
        /// save.
        /// </summary>
        public void IncrementActionCount(bool update = true)
        {
            // The increment goes through the setter, so it always marks the item dirty; for
            // example, four calls with false and then one Update save the count once.
            ActionCount++;
            if (update) Update();
        }

        public SessionData ToSessionData()
        {
            // Only the name and date are copied; the hardware id, counts and type are dropped.
            return new SessionData
            {
                SessionName = sessionName, SessionDate = startDate
            };
        }

        /// <summary>The session's readings as read items.</summary>
        public System.Collections.Generic.List<ValraLin.Data.Hardware.ReadItem> LoadReadItems() => System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(Hr5RowFactory.LoadSession(sessionId), item => item.ToReadItem()));

        public void DeleteSession()
        {
            // Removal is delegated to the base item; the session's rows are not deleted here.
            base.DeleteAndUpdate();
        }

        public string ToHashCode()
        {
            // Uses the current field values, so changing the name, date or hardware id afterwards
            // gives a different fingerprint than the one stored.
            return ToHashCode(sessionName, startDate, hardwareId);
        }
        #endregion ==================== Public Methods

        #region ==================== Static Methods
        /// <summary>
        /// The date is formatted with the current culture's calendar and separators, so the same
        /// session could hash differently under another culture. With no separators, "ab" + "c1"
        /// and "abc" + "1" give the same input. The field order must stay fixed to match stored
        /// hashes.
        /// </summary>
        public static string ToHashCode(string sessionName, DateTime startDate, string hardwareId)
        {
            var builder = new StringBuilder();
            // The date comes first as day, month, four-digit year, then the 24-hour time to the
            // second, followed by a space.
            builder.Append(startDate.ToString("ddMMyyyy HH:mm:ss"));
            builder.Append(sessionName);
            builder.Append(hardwareId);
            // The concatenated text is hashed as a whole, so an empty name and empty hardware id
            // still give a hash of the date alone.
            return SHA1.CreateHashcode(builder.ToString());
        }
        #endregion ==================== Static Methods
    }
}
