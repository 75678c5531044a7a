/*
 * Records a weaning event, which has no fields of its own. Saving writes the inherited event first
 * and then passes only its key to WeaningFactory.
 */
using System;
using System.Data;
using System.Data.Common;

using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
	public class Weaning : Event
	{
		#region Fields and Constructors
		public Weaning()
		{
			eventType = Enums.EventType.Weaning;
		}
		#endregion

		#region Database Operations
		protected override void DbInsert()
		{
			var factory = new WeaningFactory();
			base.DbInsert();

			factory.DbInsert(this, Parameters);
		}

		protected override void DbUpdate()
		{
			var factory = new WeaningFactory();
			base.DbUpdate();

			factory.DbUpdate(this, Parameters);
		}

		private void Parameters(DbCommand cmd)
		{
			// The event key is the only value a weaning adds to the inherited event data.
			cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
		}
		#endregion
	}
}
