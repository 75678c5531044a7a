using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Enums;
using RalveLia.Data.Db;

namespace RalveLia.Data.Sheep
{
	/// <summary>
	/// A grouped scanning session stored as an event row plus a SheepScanEvent row that holds the
	/// totals.
	/// </summary>
	public class ScanEvent : Event
	{
		#region Data
		// SqlColumns & DbModifyColumns & dataReader pieces MUST be in same order!!
		protected string reference;
		protected int scanTotal, scanMinimum, scanMaximum;
		#endregion

		#region Constructor
		public ScanEvent()
		{
			// Fixed event type code for scanning sessions; loaders and filters rely on this number.
			eventType = Enums.EventType.Scan;
			tagStorage = 0;

			reference = string.Empty;
			// Totals start at zero until Recount fills them from the group's scans.
			scanTotal = scanMinimum = scanMaximum = 0;
		}
		#endregion

		#region Accessors
		public string Reference
		{
			get { return reference; }
			set
			{
				if (reference != value)
				{
					reference = value;
					dirty = true;
				}
			}
		}
		public int ScanTotal
		{
			get { return scanTotal; }
			set
			{
				if (scanTotal != value)
				{
					scanTotal = value;
					dirty = true;
				}
			}
		}
		public int ScanMinimum
		{
			get { return scanMinimum; }
			set
			{
				if (scanMinimum != value)
				{
					scanMinimum = value;
					dirty = true;
				}
			}
		}
		public int ScanMaximum
		{
			get { return scanMaximum; }
			set
			{
				if (scanMaximum != value)
				{
					scanMaximum = value;
					dirty = true;
				}
			}
		}
		/// <summary>
		/// Average per head, rounded to 2 places; zero when Qty is 0, so an empty session never
		/// divides by zero.
		/// </summary>
		public decimal ScanAverage { get { return (qty == 0) ? 0 : Math.Round((decimal)scanTotal / qty, 2, MidpointRounding.AwayFromZero); } }
		#endregion

		#region Database Operations
		/// <summary>
		/// The base event row is written first so eventId exists before the scan row uses it as
		/// fkEventId.
		/// </summary>
		protected override void DbInsert()
		{
			ScanEventFactory factory = new ScanEventFactory();

			// Save fields to event table
			base.DbInsert();

			// Save fields to scan event table
			factory.DbInsert(this, Parameters, false);
		}
		protected override void DbUpdate()
		{
			ScanEventFactory factory = new ScanEventFactory();

			// Save fields to event table
			base.DbUpdate();

			// Save fields to scan event table
			factory.DbUpdate(this, Parameters);
		}
		public override void DataReader(DbDataReader reader)
		{
			// Base fields are read first; the casts throw if a column comes back as DBNull.
			base.DataReader(reader);

			reference = (string)reader["Reference"];
			scanTotal = (int)reader["ScanTotal"];
			scanMinimum = (int)reader["ScanMinimum"];
			scanMaximum = (int)reader["ScanMaximum"];

			// Loading sets fields directly and then clears the dirty flag, so a freshly loaded
			// object doesn't save again.
			AcceptChanges();
		}
		/// <summary>
		/// The order of these parameters must follow DbModifyColumns in ScanEventFactory.
		/// </summary>
		void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
			cmd.AddParameter("@Reference", DbType.String).Value = reference;
			cmd.AddParameter("@ScanTotal", DbType.Int32).Value = scanTotal;
			cmd.AddParameter("@ScanMinimum", DbType.Int32).Value = scanMinimum;
			cmd.AddParameter("@ScanMaximum", DbType.Int32).Value = scanMaximum;
		}
		#endregion

		#region Utility
		/// <summary>
		/// Rebuilds the totals from the individual scans that share this groupId.
		/// </summary>
		public void Recount(bool deleteIfEmpty)
		{
			System.Collections.Generic.List<Scan> scans = ScanFactory.LoadGroup(groupId);

			// An empty group deletes the event only when the caller asks; otherwise the old totals
			// are left as they were.
			if (!scans.Any() && deleteIfEmpty)
			{
				base.DeleteAndUpdate();
				return;
			}

			if (scans.Any())
			{
				Qty = scans.Count;
				ScanTotal = scans.Sum(w => w.QtyScanned);
				ScanMinimum = scans.Min(w => w.QtyScanned);
				ScanMaximum = scans.Max(w => w.QtyScanned);
				Update();
			}
		}
		#endregion
	}
}
