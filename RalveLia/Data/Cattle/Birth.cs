/*
 * Extends the Transport event with calving details that are stored in their own CattleBirth row,
 * keyed by the event id. The setters flag the item dirty only when a value actually changes.
 * DataReader assigns the fields directly and then accepts changes, so a freshly loaded birth does
 * not start out modified. Inserts and updates run the base write first and then the BirthFactory
 * write, both bound through Parameters.
 */
using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// This class represents a dam giving birth. It adds attributes specific to this event to the generic
    /// Transport event
    /// </summary>
    public class Birth : Transport
    {
        protected int calvingResult;
        protected decimal colostrum;
        protected int udderScore;
        protected int teatScore;

        public Birth() {
            // A birth is recorded as an event that moves the animal on.
            eventType = Enums.EventType.Birth;
            movementDirection = (int)Enums.MovementDirection.On;
            // calvingResult starts at 0, the same value that BirthFactory's dead-birth queries
            // bind as @CalvingResult.
            calvingResult = 0;
            colostrum = 0;
            udderScore = -1;
            teatScore = -1;
        }

        public int CalvingResult {
            get { return calvingResult; }
            set {
                // An equal assignment returns early, so dirty is set only by a real change. The
                // other setters follow the same pattern.
                if (calvingResult == value) return;
                calvingResult = value;
                dirty = true;
            }
        }

        public decimal Colostrum
        {
            get { return colostrum; }
            set
            {
                if (colostrum == value) return;
                colostrum = value;
                dirty = true;
            }
        }

        public int UdderScore
        {
            get { return udderScore; }
            set
            {
                if (udderScore == value) return;
                udderScore = value;
                dirty = true;
            }
        }

        public int TeatScore
        {
            get { return teatScore; }
            set
            {
                if (teatScore == value) return;
                teatScore = value;
                dirty = true;
            }
        }

        protected override void DbInsert() {
            var factory = new BirthFactory();
            // The base rows are written before the CattleBirth row, whose fkEventId is tied to
            // CattleTransport by the foreign key in BirthFactory.DbRelationshipSetup.
            base.DbInsert();
            factory.DbInsert(this, Parameters);
        }

        protected override void DbUpdate() {
            var factory = new BirthFactory();
            // The update runs in the same order as the insert: base tables first, then
            // CattleBirth.
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        public override void DataReader(DbDataReader reader)
        {
            // The base columns are read first. Each cast below unboxes to exactly int or decimal,
            // so a DBNull in any of these columns would fail the cast.
            base.DataReader(reader);
            calvingResult = (int)reader["CalvingResult"];
            colostrum = (decimal)reader["Colostrum"];
            udderScore = (int)reader["UdderScore"];
            teatScore = (int)reader["TeatScore"];
            // Called last so the item starts out unmodified after its fields are filled.
            AcceptChanges();
        }

        /// <summary>
        /// Binds the five columns listed in BirthFactory.DbModifyColumns under the same names with
        /// an @ prefix. The factory's insert and update both use it.
        /// </summary>
        private void Parameters(DbCommand cmd) {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@CalvingResult", DbType.Int32).Value = calvingResult;
            cmd.AddParameter("@Colostrum", DbType.Decimal).Value = colostrum;
            cmd.AddParameter("@UdderScore", DbType.Int32).Value = udderScore;
            cmd.AddParameter("@TeatScore", DbType.Int32).Value = teatScore;
        }
    }
}
