using System;
using System.Data.Common;
using System.Text;
using RalveLia.Data.Hardware.Interfaces;
using RalveLia.Data.Sheep.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Cryptology;

namespace RalveLia.Data.Hardware.TruTest.Xrs2
{
	/// <summary>
	/// The ValraLin "Data Object" for the HardwareTruTestXrs2 table.
	/// </summary>
	public class Xrs2Session : DataItem, ISession
	{
		//==============================================================
		#region [Member Fields]

		/// <summary>The unique identifier for the session.</summary>
		protected int sessionId;
		/// <summary>Optional name of the action to represent the session.</summary>
		protected string sessionName;
		/// <summary>The type of session.</summary>
		protected int sessionType;
		/// <summary>The date the session started.</summary>
		protected DateTime startDate;
		/// <summary>The unique identifier of the associated Hardware Id this session belongs to.</summary>
		protected int hardwareId;
		/// <summary>A hash code that identifies the session.</summary>
		protected string hashcode;
		/// <summary>The number of scan events in this session.</summary>
		protected int sessionCount;
		/// <summary>The number of scan events converted into events.</summary>
		protected int actionCount;

		#endregion [Member Fields]
		//==============================================================
		#region [Constructor]

		/// <summary>Default constructor with default values.</summary>
		public Xrs2Session()
		{
			// Setup default values for all non-nullable fields
			this.sessionId = -1;
			// Empty name and blank date are the defaults a new session hashes with until callers
			// set real values.
			this.sessionName = string.Empty;
			this.sessionType = 1;
			// The blank date stands for "not set"; it is stored like any other date rather than as
			// null.
			this.startDate = Constants.BLANK_DATE;
			// -1 marks a session not yet linked to a hardware record, matching the column default
			// added in DbTableSetup.
			this.hardwareId = -1;
			this.hashcode = string.Empty;
			this.sessionCount = 0;
			this.actionCount = 0;
		}

		#endregion [Constructor]
		//==============================================================
		#region [Public Properties]

		/// <summary>
		/// Gets or sets the value of the data identifier (primary key).
		/// </summary>
		/// <value>The data identifier (primary key).</value>
		/// <remarks>The data identifier (primary key) should not have accessors or mutators.  It
		/// is a value that is only to be controlled internally.</remarks>
		public override int PrimaryKey
		{
			// The framework sets this after an insert; SessionId only reads the same field.
			get { return sessionId; }
			set { sessionId = value; }
		}

		/// <summary>The unique identifier for the session.</summary>
		public int SessionId
		{
			get { return sessionId; }
		}

		/// <summary>Optional name of the action to represent the session.</summary>
		public string SessionName
		{
			get { return sessionName; }
			set
			{
				// Equal values return early so that assigning an unchanged value does not mark the
				// object dirty and cause a needless update.
				if (sessionName == value)
					return;
				sessionName = value;
				dirty = true;
			}
		}

		/// <summary>The type of session.</summary>
		public int SessionType
		{
			get { return sessionType; }
			set
			{
				if (sessionType == value)
					return;
				sessionType = value;
				dirty = true;
			}
		}

		/// <summary>The date the session started.</summary>
		public DateTime StartDate
		{
			get { return startDate; }
			set
			{
				if (startDate == value)
					return;
				startDate = value;
				dirty = true;
			}
		}

		/// <summary>The unique identifier of the associated Hardware Id this session belongs to.</summary>
		public int HardwareId
		{
			get { return hardwareId; }
			set
			{
				if (hardwareId == value)
					return;
				hardwareId = value;
				dirty = true;
			}
		}

		/// <summary>A hash code that identifies the session.</summary>
		public string Hashcode
		{
			get { return hashcode; }
			set
			{
				if (hashcode == value)
					return;
				hashcode = value;
				dirty = true;
			}
		}

		/// <summary>The number of scan events in this session.</summary>
		public int SessionCount
		{
			get { return sessionCount; }
			set
			{
				if (sessionCount == value)
					return;
				sessionCount = value;
				dirty = true;
			}
		}

		/// <summary>The number of scan events converted into events.</summary>
		public int ActionCount
		{
			get { return actionCount; }
			set
			{
				if (actionCount == value)
					return;
				actionCount = value;
				dirty = true;
			}
		}

        public int SessionSource
        {
	        // Fixed source code for this reader type, reported through ISession; it does not come
	        // from the database.
	        get { return 18; }
        }

        public DateTime SessionDate
        {
	        get { return startDate; }
        }

        #endregion [Public Properties]
		//==============================================================
		#region [Protected Methods]

		/// <summary>Inserts the current object in the associated database.</summary>
		protected override void DbInsert()
		{
			// The true argument is passed to the factory insert together with the shared
			// Parameters callback, so inserts and updates bind the same column set.
			new Xrs2SessionFactory().DbInsert(this, Parameters, true);
		}

		/// <summary>Updates the current object in the associated database.</summary>
		protected override void DbUpdate()
		{
			new Xrs2SessionFactory().DbUpdate(this, Parameters);
		}

		/// <summary>Deletes the current oject from the associated database.</summary>
		protected override void DbDelete()
		{
			new Xrs2SessionFactory().DbDelete(this);
		}

		/// <summary>
		/// Copies data from a DbDataReader into matching local fields.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{
			sessionId = (int)reader["SessionId"];
			sessionName = (string)reader["SessionName"];
			sessionType = (int)reader["SessionType"];
			// Direct casts throw if a column is DBNull, so every column read here must be non-null
			// in the table.
			startDate = (DateTime)reader["StartDate"];
			hardwareId = (int)reader["HardwareId"];
			hashcode = (string)reader["Hashcode"];
			sessionCount = (int)reader["SessionCount"];
			actionCount = (int)reader["ActionCount"];
			// Resets the dirty state so that loading a row does not count as an edit.
			AcceptChanges();
		}

		#endregion [Protected Methods]
		//==============================================================
		#region [Private Methods]

		/// <summary>
		/// An anonymous method define for setting insert and update parameters with the current object data.
		/// </summary>
		/// <param name="cmd">A DbCommand with the Command.CommandText already populated with SQL as a guide to which
		/// parameters to set values for.</param>
		void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@SessionName", System.Data.DbType.String).Value = sessionName;
			cmd.AddParameter("@SessionType", System.Data.DbType.Int32).Value = sessionType;
			// StartDate is truncated before binding, so the stored value can differ from the
			// in-memory one.
			cmd.AddParameter("@StartDate", System.Data.DbType.DateTime).Value = startDate.Truncate(System.TimeSpan.TicksPerSecond);
			cmd.AddParameter("@HardwareId", System.Data.DbType.Int32).Value = hardwareId;
			cmd.AddParameter("@Hashcode", System.Data.DbType.String).Value = hashcode;
			cmd.AddParameter("@SessionCount", System.Data.DbType.Int32).Value = sessionCount;
			cmd.AddParameter("@ActionCount", System.Data.DbType.Int32).Value = actionCount;
		}

		#endregion [Private Methods]

		/// <summary>
		/// Goes through the property so the session is marked dirty; with update false the caller
		/// must save it later.
		/// </summary>
		public void IncrementActionCount(bool update = true)
		{
			ActionCount++;

			// Update persists the whole session, not just the counter.
			if (update) Update();
		}
		
		public SessionData ToSessionData()
		{
			return new SessionData
			{
				SessionName = sessionName,
				SessionDate = startDate
			};
		}

		/// <summary>The session's readings as read items.</summary>
		public System.Collections.Generic.List<ValraLin.Data.Hardware.ReadItem> LoadReadItems() => System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(Xrs2RowFactory.LoadSession(sessionId), item => item.ToReadItem()));

		/// <summary>
		/// Marks the object as deleted. Once the object is saved, it will be removed from the database.
		/// </summary>
		public void DeleteSession()
		{
			// Only marks the session for deletion; its rows are not removed here and are handled
			// by Xrs2RowFactory.DeleteRowsBySessionId.
			base.DeleteAndUpdate();
		}
        /// <summary>
        /// Hashes the same fields as the static overload, so a session can be checked against
        /// stored hashcodes before it is saved.
        /// </summary>
        public string ToHashCode()
        {
            return ToHashCode(sessionName, startDate, sessionType);
            
        }

        /// <summary>
        /// The date is formatted to whole seconds and placed first, then the name and type are
        /// appended. A session on 5 March 2020 at 09:30:15 named "Ewes" with type 1 hashes the
        /// string "05032020 09:30:15Ewes1". Changing the format or the order changes every hash and
        /// breaks matching against hashes already stored.
        /// </summary>
        public static string ToHashCode(string sessionName, DateTime startDate, int sessionType)
        {
            var value = new StringBuilder();

            // Sub-second parts are dropped, so two sessions in the same second with the same name
            // and type get the same hash.
            value.Append(startDate.ToString("ddMMyyyy HH:mm:ss"));
            value.Append(sessionName);
            value.Append(sessionType);

            return SHA1.CreateHashcode(value.ToString());

        }
    }
}
