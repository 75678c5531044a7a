/*
 * Models a death as a Transport subtype: the constructor sets the event type to Death and the
 * movement direction to Off, and DeathReason is its one extra field. Saving writes the inherited
 * data first and then a DeathFactory row keyed by eventId. Loading reads the inherited columns and
 * then DeathReason.
 */
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;

namespace RalveLia.Data.Sheep
{
    #region Death Object
    public class Death : Transport
    {
        private string deathReason;

        public Death()
        {
            eventType = Enums.EventType.Death;
            movementDirection = (int)Enums.MovementDirection.Off;
            deathReason = string.Empty;
        }

        public string DeathReason
        {
            get => deathReason;
            set
            {
                if (deathReason == value) return;
                deathReason = value;
                // Only a real change sets dirty, so assigning the same text leaves the object
                // clean.
                dirty = true;
            }
        }

        protected override void DbInsert()
        {
            var factory = new DeathFactory();
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);

        }

        protected override void DbUpdate()
        {
            var factory = new DeathFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);

        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            // The direct cast needs a string, so a DBNull in DeathReason throws
            // InvalidCastException.
            deathReason = (string)reader["DeathReason"];
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@DeathReason", DbType.String).Value = deathReason;

        }

    }
    #endregion
}
