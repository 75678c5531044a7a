/*
 * Represents one AWR300 lamb performance record as a database row: a timestamp, EID, eartag, four
 * integer counts and a SHA-1 hash code. The hardware constructor copies a LambPerformance reading,
 * and the setters mark the item dirty only on a real change. DataReader fills the fields from a
 * row and accepts changes. Insert, update and delete go through Awr300LambPerformanceFactory, with
 * Parameters binding the eight non-key columns.
 */
using System;
using System.Data.Common;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Hardware.Agrident.Awr300.Interfaces;

namespace RalveLia.Data.Hardware.Agrident.Awr300
{
	public class Awr300LambPerformance : DataItem, IAwr300DataItem
	{
		/// <summary>
		/// This is -1 after either constructor; it takes a real value only from DataReader or the
		/// PrimaryKey setter.
		/// </summary>
		protected Int32 lambPerformanceId;
		protected DateTime timeStamp;
		protected String eid;
		protected String eartag;
		protected Int32 live;
		protected Int32 dead;
		protected Int32 male;
		protected Int32 female;
		protected String hashcode;

		public Awr300LambPerformance()
					 : base()
		{
			lambPerformanceId = -1;
			timeStamp = Constants.BLANK_DATE;
			eid = String.Empty;
			eartag = String.Empty;
			// The counts start at 0 to match the int NOT NULL columns, so binding a default item
			// never sends null.
			live = 0;
			dead = 0;
			male = 0;
			female = 0;
			hashcode = String.Empty;
		}

		/// <exception cref="System.Exception"></exception>
		public Awr300LambPerformance(LambPerformance hardware)
					 : base()
		{
			lambPerformanceId = -1;
			timeStamp = hardware.TimeStamp;
			eid = hardware.Eid;
			eartag = hardware.Eartag;
			live = hardware.Live;
			dead = hardware.Dead;
			male = hardware.Male;
			female = hardware.Female;
			// The SHA-1 hash is computed from the hardware object and stored in Hashcode, which
			// the factory's LoadHashcodes returns for every row. A null argument throws on the
			// first property read.
			hashcode = hardware.HashCodeSha1();
		}

		/* Database column -> PrimaryKey
		 * [LambPerformanceId] int IDENTITY (1, 1) NOT NULL PRIMARY KEY */
		public override Int32 PrimaryKey { get { return lambPerformanceId; } set { lambPerformanceId = value; } }

		/* Database column -> LambPerformanceId
		 * [LambPerformanceId] int IDENTITY (1, 1) NOT NULL PRIMARY KEY */
		public Int32 LambPerformanceId { get { return lambPerformanceId; } }

		/* Database column -> TimeStamp
		 * [TimeStamp] datetime NOT NULL */
		public DateTime TimeStamp
		{
			get { return timeStamp; }
			set
			{
				if (timeStamp == value) { return; }
				timeStamp = value;
				dirty = true;
			}
		}

		/* Database column -> Eid
		 * [Eid] nvarchar(40) NOT NULL */
		public String Eid
		{
			get { return eid; }
			set
			{
				if (eid == value) { return; }
				eid = value;
				dirty = true;
			}
		}

		/* Database column -> Eartag
		 * [Eartag] nvarchar(20) NOT NULL */
		public String Eartag
		{
			get { return eartag; }
			set
			{
				if (eartag == value) { return; }
				eartag = value;
				dirty = true;
			}
		}

		/* Database column -> Live
		 * [Live] int NOT NULL */
		public Int32 Live
		{
			get { return live; }
			set
			{
				// An equal value returns early, so assigning the same count again leaves the item
				// clean.
				if (live == value) { return; }
				live = value;
				dirty = true;
			}
		}

		/* Database column -> Dead
		 * [Dead] int NOT NULL */
		public Int32 Dead
		{
			get { return dead; }
			set
			{
				if (dead == value) { return; }
				dead = value;
				dirty = true;
			}
		}

		/* Database column -> Male
		 * [Male] int NOT NULL */
		public Int32 Male
		{
			get { return male; }
			set
			{
				if (male == value) { return; }
				male = value;
				dirty = true;
			}
		}

		/* Database column -> Female
		 * [Female] int NOT NULL */
		public Int32 Female
		{
			get { return female; }
			set
			{
				if (female == value) { return; }
				female = value;
				dirty = true;
			}
		}

		/* Database column -> Hashcode
		 * [Hashcode] nvarchar(40) NOT NULL */
		public String Hashcode
		{
			get { return hashcode; }
			set
			{
				if (hashcode == value) { return; }
				hashcode = value;
				dirty = true;
			}
		}

		#region Entity Control Methods
		/// <exception cref="System.Exception"></exception>
		protected override void DbInsert() { new Awr300LambPerformanceFactory().DbInsert(this, Parameters, true); }

		/// <exception cref="System.Exception"></exception>
		protected override void DbUpdate() { new Awr300LambPerformanceFactory().DbUpdate(this, Parameters); }

		/// <exception cref="System.Exception"></exception>
		protected override void DbDelete() { new Awr300LambPerformanceFactory().DbDelete(this); }
		#endregion

		#region Set Entity Properties
		public override void DataReader(DbDataReader reader)
		{
			// The casts require every column to be present and non-null; a DBNull value or a
			// missing column throws.
			lambPerformanceId = (Int32)reader["LambPerformanceId"];
			timeStamp = (DateTime)reader["TimeStamp"];
			eid = (String)reader["Eid"];
			eartag = (String)reader["Eartag"];
			live = (Int32)reader["Live"];
			dead = (Int32)reader["Dead"];
			male = (Int32)reader["Male"];
			female = (Int32)reader["Female"];
			hashcode = (String)reader["Hashcode"];
			// Must follow the assignments, so that the freshly read values are not treated as
			// unsaved edits.
			AcceptChanges();
		}
		#endregion

		#region Command Parameters
		private void Parameters(DbCommand cmd)
		{
			// Binds the eight DbModifyColumns under the same names. LambPerformanceId is not bound
			// because the IDENTITY column supplies it.
			cmd.AddParameter("@TimeStamp", System.Data.DbType.DateTime).Value = timeStamp;
			cmd.AddParameter("@Eid", System.Data.DbType.String).Value = eid;
			cmd.AddParameter("@Eartag", System.Data.DbType.String).Value = eartag;
			cmd.AddParameter("@Live", System.Data.DbType.Int32).Value = live;
			cmd.AddParameter("@Dead", System.Data.DbType.Int32).Value = dead;
			cmd.AddParameter("@Male", System.Data.DbType.Int32).Value = male;
			cmd.AddParameter("@Female", System.Data.DbType.Int32).Value = female;
			cmd.AddParameter("@Hashcode", System.Data.DbType.String).Value = hashcode;
		}
		#endregion
	}
}
