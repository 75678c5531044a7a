/*
 * Adds movement details to the base Event: origin and destination locations, movement date,
 * haulier and registration, haulage cost, direction and an SbesDisposal value. Each setter stores
 * its value and sets dirty only when the value differs from the current one. Loading fills the
 * base fields first, then these, and ends with AcceptChanges. Saving writes the base event first
 * and then the transport row through TransportFactory, with Parameters binding every field.
 */
using RalveLia.Data.Cattle.Interfaces;
using RalveLia.Data.Contacts;
using ValraLin.Data;
using System;
using System.Data;
using System.Data.Common;

namespace RalveLia.Data.Cattle
{
    public class Transport : Event, IMovementBook, IMovement
    {
        protected int movedFrom;
        protected int movedTo;
        protected DateTime movementDate;
        protected int haulier;
        protected string haulierRegNo;
        protected decimal haulageCost;
        protected int movementDirection;
        protected int sbesDisposal;

        /// <summary>
        /// Unset contact links default to -1, the date to the blank-date constant, cost and
        /// SbesDisposal to 0, and direction to 1.
        /// </summary>
        public Transport()
            : base()
        {
            this.movedFrom = -1;
            this.movedTo = -1;
            this.movementDate = Constants.BLANK_DATE;
            this.haulier = -1;
            this.haulierRegNo = string.Empty;
            this.haulageCost = 0;
            this.movementDirection = 1;
            this.sbesDisposal = 0;
        }

        [IsContactLocation(true)]
        public override int MovedFrom
        {
            get { return movedFrom; }
            set
            {
                // Returning early on an equal value leaves dirty untouched, so reassigning the
                // current value does not trigger an update.
                if (movedFrom == value)
                    return;
                movedFrom = value;
                dirty = true;
            }
        }

        [IsContactLocation(true)]
        public override int MovedTo
        {
            get { return movedTo; }
            set
            {
                if (movedTo == value)
                    return;
                movedTo = value;
                dirty = true;
            }
        }

        public DateTime MovementDate
        {
            get { return movementDate; }
            set
            {
                if (movementDate == value)
                    return;
                movementDate = value;
                dirty = true;
            }
        }

        [IsContactPerson(true)]
        public int Haulier
        {
            get { return haulier; }
            set
            {
                if (haulier == value)
                    return;
                haulier = value;
                dirty = true;
            }
        }

        public String HaulierRegNo
        {
            get { return haulierRegNo; }
            set
            {
                // String == compares contents, so assigning an equal string does not mark the
                // object dirty.
                if (haulierRegNo == value)
                    return;
                haulierRegNo = value;
                dirty = true;
            }
        }

        public decimal HaulageCost
        {
            get { return haulageCost; }
            set
            {
                if (haulageCost == value)
                    return;
                haulageCost = value;
                dirty = true;
            }
        }

        public int MovementDirection
        {
            get { return movementDirection; }
            set
            {
                if (movementDirection == value)
                    return;
                movementDirection = value;
                dirty = true;
            }
        }

        public int SbesDisposal
        {
            get { return sbesDisposal; }
            set
            {
                if (sbesDisposal == value)
                    return;
                sbesDisposal = value;
                dirty = true;
            }
        }

        protected override void DbInsert()
        {
            TransportFactory transportFactory = new TransportFactory();

            base.DbInsert();

            transportFactory.DbInsert(this, Parameters, false);
        }

        /// <summary>
        /// Same order as insert: the event row is updated before the transport row.
        /// </summary>
        protected override void DbUpdate()
        {
            TransportFactory transportFactory = new TransportFactory();

            base.DbUpdate();
            transportFactory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Direct casts throw if a column is DBNull or has a different type. Fields are set
        /// directly, bypassing the setters, and AcceptChanges runs last so the loaded object starts
        /// unchanged.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);

            movedFrom = (int)reader["MovedFrom"];
            movedTo = (int)reader["MovedTo"];
            movementDate = (DateTime)reader["MovementDate"];
            haulier = (int)reader["Haulier"];
            haulierRegNo = (String)reader["HaulierRegNo"];
            haulageCost = (decimal)reader["HaulageCost"];
            movementDirection = (int)reader["MovementDirection"];
            sbesDisposal = (int)reader["SbesDisposal"];

            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@MovedFrom", DbType.Int32).Value = movedFrom;
            cmd.AddParameter("@MovedTo", DbType.Int32).Value = movedTo;
            cmd.AddParameter("@MovementDate", DbType.DateTime).Value = movementDate;
            cmd.AddParameter("@Haulier", DbType.Int32).Value = haulier;
            cmd.AddParameter("@HaulierRegNo", DbType.String).Value = haulierRegNo;
            cmd.AddParameter("@HaulageCost", DbType.Decimal).Value = haulageCost;
            cmd.AddParameter("@MovementDirection", DbType.Int32).Value = movementDirection;
            cmd.AddParameter("@SbesDisposal", DbType.Int32).Value = sbesDisposal;
        }
    }
}
