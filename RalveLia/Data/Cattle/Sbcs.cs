/*
 * Records an SBCS event for an animal, holding only the claimed eartag on top of the shared event
 * data. Inserts and updates write the base event first and then the CattleSbcs row through
 * SbcsFactory, with Parameters binding the event id and the eartag; DataReader fills the event
 * part before reading its own column.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin;
using ValraLin.Data;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Data.Cattle
{
	// ----------------------------------------------------------------------------------------------------------------
	/// <summary>
	/// An SBCS details event in the animals history
	/// </summary>
	public class Sbcs : Event
	{
		//--------------------------------------------------------------------------------------------------------------
		// Local data store
		protected string claimedEartag;

		//--------------------------------------------------------------------------------------------------------------
		public Sbcs()
		{
			eventType = Enums.EventType.Sbcs;
			claimedEartag = string.Empty;
		}

		public string ClaimedEartag
		{
			get => claimedEartag;
			set
			{
				// Assigning an unchanged value leaves dirty alone, so setting the same eartag
				// again does not cause a write.
				if (claimedEartag == value) return;
				claimedEartag = value;
				dirty = true;
			}
		}

		// ----------------------------------------------------------------------------------------------------------------
		protected override void DbInsert()
		{
			var factory = new SbcsFactory();
			// The CattleSbcs row is keyed by fkEventId and has a foreign key to CattleEvent, so
			// the base event must be written before this row.
			base.DbInsert();
			factory.DbInsert(this, Parameters);
		}

		protected override void DbUpdate()
		{
			var factory = new SbcsFactory();
			base.DbUpdate();
			factory.DbUpdate(this, Parameters);
		}

		public override void DataReader(DbDataReader reader)
		{
			base.DataReader(reader);
			claimedEartag = (string) reader["ClaimedEartag"];
			AcceptChanges();
		}

		private new void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
			cmd.AddParameter("@ClaimedEartag", DbType.String).Value = claimedEartag;
		}
	}
}
