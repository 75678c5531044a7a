using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// A castration event; its own table holds only the event key.
    /// </summary>
    public class Castration : Event
    {
        public Castration()
        {
            eventType = Enums.EventType.Castration;
        }

        protected override void DbInsert()
        {
            var factory = new CastrationFactory();
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            var factory = new CastrationFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
        }
    }
}
