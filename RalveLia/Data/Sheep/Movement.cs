/*
 * Records a movement event. A new instance starts with event type MovementOn, and saving writes
 * the base transport data first and then a movement row that holds only the event id.
 */
using RalveLia.Data.Sheep.Interfaces;
using ValraLin.Data;
using System.Data.Common;


namespace RalveLia.Data.Sheep
{
    public class Movement : Transport, IMovement
    {
        public Movement()
        {
            eventType = Enums.EventType.MovementOn;
        }

        #region DbMethods
        protected override void DbInsert()
        {
            MovementFactory factory = new MovementFactory();
            base.DbInsert();
            // eventId is read by Parameters only after base.DbInsert has run.
            factory.DbInsert(this, Parameters, false);
        }
        protected override void DbUpdate()
        {
            MovementFactory factory = new MovementFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }
        #endregion

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", System.Data.DbType.Int32).Value = eventId;
        }
    }
}
