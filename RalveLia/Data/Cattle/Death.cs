/*
 * Extends the Transport event with death details (a reason text, a reason id and a disposal cost)
 * stored in a CattleDeath row keyed by the event id. The setters flag the item dirty only on a
 * real change. DataReader loads the three fields after the base columns and then accepts changes.
 * Inserts and updates write the base event before the CattleDeath row through DeathFactory.
 */
using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// This class represents an animal dying. It adds attributes specific to this event to the generic
    /// Transport event
    /// </summary>
    public class Death : Transport
    {
        protected string reason;
        protected decimal disposalCost;
        protected int reasonId;

        public Death() {
            eventType = Enums.EventType.Death;
            // A death moves the animal off, the opposite direction to Birth.
            movementDirection = (int)Enums.MovementDirection.Off;
            // These are the starting values for a death created in code. DataReader overwrites
            // them for loaded rows.
            reasonId = 29;
            reason = string.Empty;
            disposalCost = 0;
        }

        public string Reason {
            get { return reason; }
            set {
                if (reason == value) return;
                reason = value;
                dirty = true;
            }
        }

        public decimal DisposalCost {
            get { return disposalCost; }
            set {
                if (disposalCost == value) return;
                disposalCost = value;
                dirty = true;
            }
        }

        public int ReasonId {
            get { return reasonId; }
            set {
                if (reasonId == value) return;
                reasonId = value;
                dirty = true;
            }
        }

        protected override void DbInsert()
        {
            var factory = new DeathFactory();
            // The base event rows are written first, then the CattleDeath row bound to the same
            // eventId.
            base.DbInsert();
            factory.DbInsert(this, Parameters);
        }

        protected override void DbUpdate()
        {
            var factory = new DeathFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        public override void DataReader(DbDataReader reader) {
            base.DataReader(reader);
            // Reason is cast directly to string, and the other two fields are unboxed, so a DBNull
            // in any of these columns would fail its cast.
            reason = (string)reader["Reason"];
            disposalCost = (decimal)reader["DisposalCost"];
            reasonId = (int)reader["ReasonId"];
            // Called last so a loaded death starts out unmodified.
            AcceptChanges();
        }

        /// <summary>
        /// The parameter names match DeathFactory.DbModifyColumns with an @ prefix.
        /// </summary>
        private void Parameters(DbCommand cmd) {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@Reason", DbType.String).Value = reason;
            cmd.AddParameter("@DisposalCost", DbType.Decimal).Value = disposalCost;
            cmd.AddParameter("@ReasonId", DbType.Int32).Value = reasonId;
        }

    }
}
