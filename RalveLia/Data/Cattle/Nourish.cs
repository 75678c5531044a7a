using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// A feed given to an animal from the event date to EndDate. It adds the feed details to the
    /// generic Event.
    /// </summary>
    public class Nourish : Event
    {
        protected DateTime endDate;
        protected string feedName;
        protected decimal dose;
        protected int doseUnit;
        protected int administeredBy;
        protected string batchNumber;

        public Nourish()
        {
            eventType = Enums.EventType.Nourish;
            endDate = Constants.BLANK_DATE;
            feedName = string.Empty;
            dose = 0;
            doseUnit = 0;
            administeredBy = -1;
            batchNumber = string.Empty;
        }

        public DateTime EndDate { get { return endDate; } set { if (endDate == value) return; endDate = value; dirty = true; } }
        public string FeedName { get { return feedName; } set { if (feedName == value) return; feedName = value; dirty = true; } }
        public decimal Dose { get { return dose; } set { if (dose == value) return; dose = value; dirty = true; } }
        public int DoseUnit { get { return doseUnit; } set { if (doseUnit == value) return; doseUnit = value; dirty = true; } }

        [RalveLia.Data.Contacts.IsContactPerson(true)]
        public int AdministeredBy { get { return administeredBy; } set { if (administeredBy == value) return; administeredBy = value; dirty = true; } }
        public string BatchNumber { get { return batchNumber; } set { if (batchNumber == value) return; batchNumber = value; dirty = true; } }

        /// <summary>
        /// Counts both the first and the last day, so a feed that starts and ends on one day
        /// gives 1.
        /// </summary>
        public int DaysFed => (endDate.Date - eventDate.Date).Days + 1;

        protected override void DbInsert()
        {
            var factory = new NourishFactory();
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            var factory = new NourishFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            endDate = (DateTime)reader["EndDate"];
            feedName = (string)reader["FeedName"];
            dose = (decimal)reader["Dose"];
            doseUnit = (int)reader["DoseUnit"];
            administeredBy = (int)reader["AdministeredBy"];
            batchNumber = (string)reader["BatchNumber"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@EndDate", DbType.DateTime).Value = endDate;
            cmd.AddParameter("@FeedName", DbType.String).Value = feedName;
            cmd.AddParameter("@Dose", DbType.Decimal).Value = dose;
            cmd.AddParameter("@DoseUnit", DbType.Int32).Value = doseUnit;
            cmd.AddParameter("@AdministeredBy", DbType.Int32).Value = administeredBy;
            cmd.AddParameter("@BatchNumber", DbType.String).Value = batchNumber;
        }
    }
}
