/*
 * A transfer-dummy event that extends the base Event with a partner id and an orphan flag, written
 * through TransferDummyFactory after the base event.
 */
using ValraLin.Data;
using System.Data.Common;

namespace RalveLia.Data.Sheep
{
    public class TransferDummy : Event
    {
        protected int partnerId;
        protected bool orphan;

        #region Constructor
        public TransferDummy()
        {
            eventType = Enums.EventType.TransferDummy;
            // The partner id starts at -1 and the orphan flag at false until they are set or read.
            partnerId = -1;
            orphan = false;
        }
        #endregion

        #region Properties
        public int PartnerId { get { return partnerId; } set { if (partnerId == value) { return; } partnerId = value; dirty = true; } }
        public bool Orphan { get { return orphan; } set { if (orphan == value) { return; } orphan = value; dirty = true; } }
        #endregion

        #region DbMethods
        protected override void DbInsert()
        {
            TransferDummyFactory factory = new TransferDummyFactory();
            // The base event is written before the dummy row, which uses eventId as its fkEventId.
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }
        protected override void DbUpdate()
        {
            TransferDummyFactory factory = new TransferDummyFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }
        #endregion

        /// <summary>
        /// Base event columns are read first; PartnerId and Orphan must come back as int and bool
        /// for the casts to succeed.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            partnerId = (int)reader["PartnerId"];
            orphan = (bool)reader["Orphan"];
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", System.Data.DbType.Int32).Value = eventId;
            cmd.AddParameter("@PartnerId", System.Data.DbType.Int32).Value = partnerId;
            cmd.AddParameter("@Orphan", System.Data.DbType.Boolean).Value = orphan;
        }
    }
}
