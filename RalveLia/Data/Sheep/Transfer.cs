/*
 * A transfer event that extends the base Event with the flock the animals came from, stored in its
 * own table keyed by the event id. Its write methods save the base event first and then the
 * transfer row.
 */
using RalveLia.Data.Sheep.Interfaces;
using ValraLin.Data;
using System.Data.Common;

namespace RalveLia.Data.Sheep
{
    public class Transfer : Event
    {
        protected int originalFlock;

        #region Constructor
        public Transfer()
        {
            eventType = Enums.EventType.Transfer;
            // -1 is the value before a flock is assigned or read.
            originalFlock = -1;
        }
        #endregion

        #region Properties
        [IsSheepFlock(true)] public int OriginalFlock { get { return originalFlock; } set { if (originalFlock == value) { return; } originalFlock = value; dirty = true; } }
        #endregion

        #region DbMethods
        protected override void DbInsert()
        {
            TransferFactory factory = new TransferFactory();
            // The transfer row uses eventId as its key, so the base event is written before it.
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }
        protected override void DbUpdate()
        {
            TransferFactory factory = new TransferFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }
        #endregion

        /// <summary>
        /// The base columns are read first, then the transfer-specific column from the same joined
        /// row.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            originalFlock = (int)reader["OriginalFlock"];
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", System.Data.DbType.Int32).Value = eventId;
            cmd.AddParameter("@OriginalFlock", System.Data.DbType.Int32).Value = originalFlock;
        }
    }
}
