/*
 * Models one AWR300 management tag record as a database row with a timestamp, EID, eartag,
 * management tag and SHA-1 hash code. The hardware constructor copies a ManagementTag reading, and
 * the setters flag the item dirty only when a value changes. DataReader loads a row and then
 * accepts changes. Awr300ManagementTagFactory handles insert, update and delete, using Parameters
 * for the five non-key columns.
 */
using System;
using System.Data.Common;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Hardware.Agrident.Awr300.Interfaces;

namespace RalveLia.Data.Hardware.Agrident.Awr300
{
	public class Awr300ManagementTag : DataItem, IAwr300DataItem
	{
		/// <summary>
		/// Remains -1 after construction until DataReader or the PrimaryKey setter supplies a row
		/// id.
		/// </summary>
		protected Int32 managementTagId;
		protected DateTime timeStamp;
		protected String eid;
		protected String eartag;
		protected String managementTag;
		protected String hashcode;

		public Awr300ManagementTag()
					 : base()
		{
			managementTagId = -1;
			timeStamp = Constants.BLANK_DATE;
			eid = String.Empty;
			eartag = String.Empty;
			managementTag = String.Empty;
			hashcode = String.Empty;
		}

		/// <exception cref="System.Exception"></exception>
		public Awr300ManagementTag(ManagementTag hardware)
					 : base()
		{
			managementTagId = -1;
			timeStamp = hardware.TimeStamp;
			eid = hardware.Eid;
			eartag = hardware.Eartag;
			// The hardware property MTag is stored in the ManagementTag column.
			managementTag = hardware.MTag;
			// The hash is taken from the whole hardware object, and the factory's LoadHashcodes
			// reads these back for every row. A null argument throws when TimeStamp is read.
			hashcode = hardware.HashCodeSha1();
		}

		/* Database column -> PrimaryKey
		 * [ManagementTagId] int IDENTITY (1, 1) NOT NULL PRIMARY KEY */
		public override Int32 PrimaryKey { get { return managementTagId; } set { managementTagId = value; } }

		/* Database column -> ManagementTagId
		 * [ManagementTagId] int IDENTITY (1, 1) NOT NULL PRIMARY KEY */
		public Int32 ManagementTagId { get { return managementTagId; } }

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

		/* Database column -> ManagementTag
		 * [ManagementTag] nvarchar(20) NOT NULL */
		public String ManagementTag
		{
			get { return managementTag; }
			set
			{
				// Assigning the current value returns before dirty is set, so the item stays
				// clean.
				if (managementTag == value) { return; }
				managementTag = value;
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
		protected override void DbInsert() { new Awr300ManagementTagFactory().DbInsert(this, Parameters, true); }

		/// <exception cref="System.Exception"></exception>
		protected override void DbUpdate() { new Awr300ManagementTagFactory().DbUpdate(this, Parameters); }

		/// <exception cref="System.Exception"></exception>
		protected override void DbDelete() { new Awr300ManagementTagFactory().DbDelete(this); }
		#endregion

		#region Set Entity Properties
		public override void DataReader(DbDataReader reader)
		{
			// The direct casts fail on DBNull or a missing column, so the table must hold every
			// column that DbTableSetup declares, including Hashcode.
			managementTagId = (Int32)reader["ManagementTagId"];
			timeStamp = (DateTime)reader["TimeStamp"];
			eid = (String)reader["Eid"];
			eartag = (String)reader["Eartag"];
			managementTag = (String)reader["ManagementTag"];
			hashcode = (String)reader["Hashcode"];
			// Clears the change state after loading, so a freshly read row is not reported as
			// modified.
			AcceptChanges();
		}
		#endregion

		#region Command Parameters
		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@TimeStamp", System.Data.DbType.DateTime).Value = timeStamp;
			cmd.AddParameter("@Eid", System.Data.DbType.String).Value = eid;
			cmd.AddParameter("@Eartag", System.Data.DbType.String).Value = eartag;
			cmd.AddParameter("@ManagementTag", System.Data.DbType.String).Value = managementTag;
			cmd.AddParameter("@Hashcode", System.Data.DbType.String).Value = hashcode;
		}
		#endregion
	}
}
