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
	/// A grouped body condition scoring session stored as an event row plus a SheepBcsEvent row that holds the
	/// totals.
	/// </summary>
	public class BcsEvent : Event
	{
		#region Data
		// SqlColumns & DbModifyColumns & dataReader pieces MUST be in same order!!
		protected string reference;
		protected decimal scoreTotal, scoreMinimum, scoreMaximum;
		#endregion

		#region Constructor
		public BcsEvent()
		{
			// Fixed event type code for scoring sessions; loaders and filters rely on this number.
			eventType = Enums.EventType.Bcs;
			tagStorage = 0;

			reference = string.Empty;
			// Totals start at zero until Recount fills them from the group's scores.
			scoreTotal = scoreMinimum = scoreMaximum = 0;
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
		public decimal ScoreTotal
		{
			get { return scoreTotal; }
			set
			{
				if (scoreTotal != value)
				{
					scoreTotal = value;
					dirty = true;
				}
			}
		}
		public decimal ScoreMinimum
		{
			get { return scoreMinimum; }
			set
			{
				if (scoreMinimum != value)
				{
					scoreMinimum = value;
					dirty = true;
				}
			}
		}
		public decimal ScoreMaximum
		{
			get { return scoreMaximum; }
			set
			{
				if (scoreMaximum != value)
				{
					scoreMaximum = value;
					dirty = true;
				}
			}
		}
		/// <summary>
		/// Average per head, rounded to 2 places; zero when Qty is 0, so an empty session never
		/// divides by zero.
		/// </summary>
		public decimal ScoreAverage { get { return (qty == 0) ? 0 : Math.Round(scoreTotal / qty, 2, MidpointRounding.AwayFromZero); } }
		#endregion

		#region Database Operations
		/// <summary>
		/// The base event row is written first so eventId exists before the score row uses it as
		/// fkEventId.
		/// </summary>
		protected override void DbInsert()
		{
			BcsEventFactory factory = new BcsEventFactory();

			// Save fields to event table
			base.DbInsert();

			// Save fields to score event table
			factory.DbInsert(this, Parameters, false);
		}
		protected override void DbUpdate()
		{
			BcsEventFactory factory = new BcsEventFactory();

			// Save fields to event table
			base.DbUpdate();

			// Save fields to score event table
			factory.DbUpdate(this, Parameters);
		}
		public override void DataReader(DbDataReader reader)
		{
			// Base fields are read first; the casts throw if a column comes back as DBNull.
			base.DataReader(reader);

			reference = (string)reader["Reference"];
			scoreTotal = (decimal)reader["ScoreTotal"];
			scoreMinimum = (decimal)reader["ScoreMinimum"];
			scoreMaximum = (decimal)reader["ScoreMaximum"];

			// Loading sets fields directly and then clears the dirty flag, so a freshly loaded
			// object doesn't save again.
			AcceptChanges();
		}
		/// <summary>
		/// The order of these parameters must follow DbModifyColumns in BcsEventFactory.
		/// </summary>
		void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
			cmd.AddParameter("@Reference", DbType.String).Value = reference;
			cmd.AddParameter("@ScoreTotal", DbType.Decimal).Value = scoreTotal;
			cmd.AddParameter("@ScoreMinimum", DbType.Decimal).Value = scoreMinimum;
			cmd.AddParameter("@ScoreMaximum", DbType.Decimal).Value = scoreMaximum;
		}
		#endregion

		#region Utility
		/// <summary>
		/// Rebuilds the totals from the individual scores that share this groupId.
		/// </summary>
		public void Recount(bool deleteIfEmpty)
		{
			System.Collections.Generic.List<Bcs> scores = BcsFactory.LoadGroup(groupId);

			// An empty group deletes the event only when the caller asks; otherwise the old totals
			// are left as they were.
			if (!scores.Any() && deleteIfEmpty)
			{
				base.DeleteAndUpdate();
				return;
			}

			if (scores.Any())
			{
				Qty = scores.Count;
				ScoreTotal = scores.Sum(w => w.Score);
				ScoreMinimum = scores.Min(w => w.Score);
				ScoreMaximum = scores.Max(w => w.Score);
				Update();
			}
		}
		#endregion
	}
}
