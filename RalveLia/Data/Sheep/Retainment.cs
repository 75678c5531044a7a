using ValraLin.Data;
using System.Data.Common;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// A change of sheep type, retaining animals as another type; its extra row in SheepRetainment shares the event id of its SheepEvent
    /// row.
    /// </summary>
    public class Retainment : Event
    {
        protected int originalType;

        #region Constructor
        public Retainment()
        {
            eventType = Enums.EventType.Retainment;
            originalType = -1;
        }
        #endregion

        #region Properties
        public int OriginalType { get { return originalType; } set { if (originalType == value) { return; } originalType = value; dirty = true; } }
        #endregion

        #region DbMethods
        /// <summary>
        /// The base event row is inserted first so eventId exists for the fkEventId parameter.
        /// </summary>
        protected override void DbInsert()
        {
            RetainmentFactory factory = new RetainmentFactory();
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }
        protected override void DbUpdate()
        {
            RetainmentFactory factory = new RetainmentFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            originalType = (int)reader["OriginalType"];
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", System.Data.DbType.Int32).Value = eventId;
            cmd.AddParameter("@OriginalType", System.Data.DbType.Int32).Value = originalType;
        }
    }
}
