/*
 * Holds one AWR300 death record as a database row. The hardware constructor copies a Death reading
 * and its SHA-1 hash code, and the property setters mark the item dirty only when a value changes.
 * DataReader loads a row and then accepts changes. Insert, update and delete delegate to
 * Awr300DeathFactory, passing Parameters to bind the five non-key columns.
 */
using System;
using System.Data.Common;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Hardware.Agrident.Awr300.Interfaces;

namespace RalveLia.Data.Hardware.Agrident.Awr300
{
	public class Awr300Death : DataItem, IAwr300DataItem
	{
		/// <summary>
		/// Both constructors set this to -1; only DataReader or the PrimaryKey setter gives it a
		/// row id.
		/// </summary>
		protected Int32 deathId;
		protected DateTime timeStamp;
		protected String eid;
		protected String eartag;
		protected String deathReason;
		protected String hashcode;

		public Awr300Death()
					 : base()
		{
			deathId = -1;
			timeStamp = Constants.BLANK_DATE;
			eid = String.Empty;
			eartag = String.Empty;
			deathReason = String.Empty;
			hashcode = String.Empty;
		}

		/// <exception cref="System.Exception"></exception>
		public Awr300Death(Death hardware)
					 : base()
		{
			deathId = -1;
			timeStamp = hardware.TimeStamp;
			eid = hardware.Eid;
			eartag = hardware.Eartag;
			deathReason = hardware.DeathReason;
			// The hash is stored in the Hashcode column, which Awr300DeathFactory.LoadHashcodes
			// reads back for every row. A null hardware argument throws when its first property is
			// read.
			hashcode = hardware.HashCodeSha1();
		}

		/* Database column -> PrimaryKey
		 * [DeathId] int IDENTITY (1, 1) NOT NULL PRIMARY KEY */
		public override Int32 PrimaryKey { get { return deathId; } set { deathId = value; } }

		/* Database column -> DeathId
		 * [DeathId] int IDENTITY (1, 1) NOT NULL PRIMARY KEY */
		public Int32 DeathId { get { return deathId; } }

		/* Database column -> TimeStamp
		 * [TimeStamp] datetime NOT NULL */
		public DateTime TimeStamp
		{
			get { return timeStamp; }
			set
			{
				// Assigning an equal value returns early, so the item is not marked dirty and
				// stays clean.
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

		/* Database column -> DeathReason
		 * [DeathReason] nvarchar(50) NOT NULL */
		public String DeathReason
		{
			get { return deathReason; }
			set
			{
				if (deathReason == value) { return; }
				deathReason = value;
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
		protected override void DbInsert() { new Awr300DeathFactory().DbInsert(this, Parameters, true); }

		/// <exception cref="System.Exception"></exception>
		protected override void DbUpdate() { new Awr300DeathFactory().DbUpdate(this, Parameters); }

		/// <exception cref="System.Exception"></exception>
		protected override void DbDelete() { new Awr300DeathFactory().DbDelete(this); }
		#endregion

		#region Set Entity Properties
		public override void DataReader(DbDataReader reader)
		{
			// The direct casts assume every column is present, non-null and of the declared type;
			// a DBNull value throws InvalidCastException.
			deathId = (Int32)reader["DeathId"];
			timeStamp = (DateTime)reader["TimeStamp"];
			eid = (String)reader["Eid"];
			eartag = (String)reader["Eartag"];
			deathReason = (String)reader["DeathReason"];
			hashcode = (String)reader["Hashcode"];
			// Called last so that the values just loaded are not counted as pending changes.
			AcceptChanges();
		}
		#endregion

		#region Command Parameters
		private void Parameters(DbCommand cmd)
		{
			// Parameter names match DbModifyColumns in the factory. DeathId is left out because
			// the IDENTITY column supplies it.
			cmd.AddParameter("@TimeStamp", System.Data.DbType.DateTime).Value = timeStamp;
			cmd.AddParameter("@Eid", System.Data.DbType.String).Value = eid;
			cmd.AddParameter("@Eartag", System.Data.DbType.String).Value = eartag;
			cmd.AddParameter("@DeathReason", System.Data.DbType.String).Value = deathReason;
			cmd.AddParameter("@Hashcode", System.Data.DbType.String).Value = hashcode;
		}
		#endregion
	}
}
