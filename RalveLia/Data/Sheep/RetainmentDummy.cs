using ValraLin.Data;
using System.Data.Common;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// The receiving side of a retainment, linked to its Retainment through PartnerId, with the type the
    /// animals changed to; Orphan marks one left without
    /// its partner.
    /// </summary>
    public class RetainmentDummy : Event
    {
        protected int partnerId;
        protected bool orphan;
        protected int changedTo;

        #region Constructor
        public RetainmentDummy()
        {
            eventType = Enums.EventType.RetainmentDummy;
            partnerId = -1;
            orphan = false;
            changedTo = -1;
        }
        #endregion

        #region Properties
        public int PartnerId { get { return partnerId; } set { if (partnerId == value) { return; } partnerId = value; dirty = true; } }
        public int ChangedTo { get { return changedTo; } set { if (changedTo == value) { return; } changedTo = value; dirty = true; } }
        public bool Orphan { get { return orphan; } set { if (orphan == value) { return; } orphan = value; dirty = true; } }
        #endregion

        #region DbMethods
        /// <summary>
        /// The base event row must be written first so eventId is set before the child row uses it.
        /// </summary>
        protected override void DbInsert()
        {
            RetainmentDummyFactory factory = new RetainmentDummyFactory();
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }
        protected override void DbUpdate()
        {
            RetainmentDummyFactory factory = new RetainmentDummyFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            partnerId = (int)reader["PartnerId"];
            orphan = (bool)reader["Orphan"];
            changedTo = (int)reader["ChangedTo"];
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", System.Data.DbType.Int32).Value = eventId;
            cmd.AddParameter("@PartnerId", System.Data.DbType.Int32).Value = partnerId;
            cmd.AddParameter("@Orphan", System.Data.DbType.Boolean).Value = orphan;
            cmd.AddParameter("@ChangedTo", System.Data.DbType.Int32).Value = changedTo;
        }
    }
}
