/*
 * Represents one recorded cattle event and its link to the animal. The record holds the group,
 * date, type, weight, notes, status and temperature, plus the movement origin and destination read
 * from a joined transport row. Each setter marks the record dirty only when the value really
 * changes. DataReader fills the animal and then the event fields from one joined row, and ends
 * with AcceptChanges so a freshly loaded record starts with no pending changes. Inserts, updates
 * and deletes go through a new EventFactory, with Parameters supplying the column values. Ages,
 * carcass estimates and weight gain are worked out on each read from the stored fields.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Activities;
using ValraLin.Data.Db;
using ValraLin.Data.Dates;
using ValraLin.Data.Db.DataFactory;
using ValraLin.Data.Db.CyvirenDb;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Interfaces;

namespace RalveLia.Data.Cattle
{
    public class Event : AnimalBase, IEvent
	{
		#region Instance data

		protected int eventId;
		protected int eventGroup;
		protected System.DateTime eventDate;
		protected int eventType;
		protected decimal weight;
		protected string notes;
		protected int cattleStatusAtEvent;
		protected decimal temperature;
        private int movedFrom;
        private int movedTo;

        #endregion
		#region Constructor

		public Event()
		{
            // The animal is created up front so that DataReader can fill it and Parameters can
            // read its AnimalId, even for an event that has not been saved yet.
            Animal = new Animal();

            // Ids, group and type start at -1 and the date starts at the blank date, so an event
            // that was never loaded or set can be told apart.
            eventId = -1;
			eventGroup = -1;
			eventDate = Constants.BLANK_DATE;
			eventType = -1;
			weight = 0m;
			notes = string.Empty;
			cattleStatusAtEvent = 104;
			temperature = 0;
            movedFrom = -1;
            movedTo = -1;
        }

		#endregion
		#region Properties

		/// <summary>
		/// Setting the key does not mark the record dirty.
		/// </summary>
		public override int PrimaryKey 
        { 
            get => eventId; 
            set => eventId = value;
        }

        public int EventId => eventId;

        public int EventGroup 
        { 
            get => eventGroup; 
            set 
            {
                // The equality check means assigning the current value again leaves dirty
                // unchanged; every setter below follows the same pattern.
                if (eventGroup == value) return;
                eventGroup = value; 
                dirty = true; 
            } 
        }

        public System.DateTime EventDate 
        { 
            get => eventDate; 
            set 
            {
                if (eventDate == value) return;
                eventDate = value; 
                dirty = true;
            } 
        }

        public int EventType 
        { 
            get => eventType; 
            set 
            {
                if (eventType == value) return;
                eventType = value; 
                dirty = true; 
            } 
        }

        public decimal Weight 
        { 
            get => weight; 
            set 
            {
                if (weight == value) return;
                weight = value; 
                dirty = true;
            } 
        }

        public string EventNotes 
        { 
            get => notes; 
            set 
            {
                if (notes == value) return;
                notes = value; 
                dirty = true; 
            } 
        }

        public int CattleStatusAtEvent 
        { 
            get => cattleStatusAtEvent; 
            set 
            {
                if (cattleStatusAtEvent == value) return;
                cattleStatusAtEvent = value; 
                dirty = true; 
            } 
        }

        public decimal Temperature 
        { 
            get => temperature; 
            set 
            {
                if (temperature == value) return;
                temperature = value; 
                dirty = true; 
            } 
        }

        /// <summary>
        /// The setter discards its value, so MovedFrom and MovedTo change only through DataReader.
        /// They are not bound in Parameters.
        /// </summary>
        public virtual int MovedFrom 
        { 
            get => movedFrom; 
            set { } 
        }

        public virtual int MovedTo 
        { 
            get => movedTo; 
            set { } 
        }

        #region Other

        public int AgeAtEventInDays
        {
            get
            {
                // When there is no date of birth, the result is 0 instead of a span measured from
                // the blank-date value.
                if (DateOfBirth == Constants.BLANK_DATE)
                {
                    return 0;
                }

                // Only the event's calendar date is used, and the cast drops any part-day. For
                // example, born Jan 1 with an event on Jan 31 at 15:00 gives 30.
                return (int)eventDate.Date.Subtract(DateOfBirth).TotalDays;
            }
        }

        public int AgeAtEventInMonths
        {
            get
            {
                if (DateOfBirth == Constants.BLANK_DATE)
                {
                    return 0;
                }

                var age = DateOfBirth.Difference(eventDate, Duration.TotalMonths);
                return age.Months;
            }
        }

        public string AgeAtEventInMonthDays
        {
            get
            {
                if (DateOfBirth == Constants.BLANK_DATE)
                {
                    return string.Empty;
                }

                var age = DateOfBirth.Difference(eventDate, Duration.YearMonthDay);

                // Years are folded into months, so an age of 1y 2m 5d is shown as "14m 5d".
                return ((age.Years * 12) + age.Months) + "m " + age.Days + "d";
            }
        }

        public string AgeAtEventYearMonthDays
        {
            get
            {
                if (DateOfBirth == Constants.BLANK_DATE)
                {
                    return string.Empty;
                }

                var age = DateOfBirth.Difference(eventDate, Duration.YearMonthDay);

                // An age of 1 year, 2 months and 5 days is shown as "1y 2m 5d".
                return $"{age.Years}y {age.Months}m {age.Days}d";
            }
        }

        public decimal EstimatedCarcass
        {
            // CarcassPercentage is read as a percentage. For example, a weight of 500 with 55
            // gives 500 × 0.55 = 275.
            get { return weight * (Globals.BusinessDetails.Cattle.CarcassPercentage / 100); }
        }

        public decimal EstimatedValue
        {
            // This is the carcass estimate times CarcassValue. With the numbers above and a value
            // of 4, the result is 275 × 4 = 1100.
            get { return weight * (Globals.BusinessDetails.Cattle.CarcassPercentage / 100) * Globals.BusinessDetails.Cattle.CarcassValue; }
        }

        #endregion
        #endregion
        #region DataFactory

        protected override void DbInsert()
        {
            new EventFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new EventFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new EventFactory().DbDelete(this);
        }

		public override void DataReader(DbDataReader reader)
		{
			// The row comes from EventFactory.SelectAll, so the animal's joined columns are read
			// from the same reader.
			Animal.DataReader(reader, Concurrency);

			// These are direct casts, so a DBNull in any of these columns throws an
			// InvalidCastException.
			eventId = (int) reader["EventId"];
			eventGroup = (int)reader["EventGroup"];
			eventDate = (System.DateTime)reader["EventDate"];
			eventType = (int)reader["EventType"];
			notes = (string)reader["EventNotes"];
			weight = (decimal)reader["Weight"];
			cattleStatusAtEvent = (int) reader["CattleStatusAtEvent"];
			temperature = (decimal) reader["Temperature"];

		    // MovedFrom and MovedTo come from a LEFT JOIN to CattleTransport. They are missing
		    // from queries built without that join, and NULL when the event has no transport row;
		    // either way the value becomes -1.
		    if (reader.HasColumn("MovedFrom") && !reader.IsDBNull("MovedFrom"))
		    {
		        movedFrom = (int) reader["MovedFrom"];
		    }
		    else
		    {
		        movedFrom = -1;
		    }

		    if (reader.HasColumn("MovedTo") && !reader.IsDBNull("MovedTo"))
		    {
		        movedTo = (int) reader["MovedTo"];
		    }
		    else
		    {
		        movedTo = -1;
		    }

            // Calling this after the fields are assigned means the values just read are not
            // treated as pending changes.
            AcceptChanges();
		}

		/// <summary>
		/// Binds the eight modifiable columns, but not the key; the names must match
		/// EventFactory.DbModifyColumns. EventDate goes through Truncate with TicksPerSecond, so
		/// the sub-second part is dropped.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{
			(cmd.AddParameter("@EventGroup", DbType.Int32)).Value = eventGroup; 
			(cmd.AddParameter("@EventDate", DbType.DateTime)).Value = eventDate.Truncate(TimeSpan.TicksPerSecond);
			(cmd.AddParameter("@EventType", DbType.Int32)).Value = eventType;
			(cmd.AddParameter("@EventNotes", DbType.String)).Value = notes;
			(cmd.AddParameter("@Weight", DbType.Decimal)).Value = weight;
			(cmd.AddParameter("@CattleStatusAtEvent", DbType.Int32)).Value = cattleStatusAtEvent;
			(cmd.AddParameter("@Temperature", DbType.Decimal)).Value = temperature;
			(cmd.AddParameter("@fkAnimalId", DbType.Int32)).Value = Animal.AnimalId;
        }

        /// <summary>
        /// Divides the weight change by the whole days between the two calendar dates, rounding to
        /// 2 places away from zero. For example, 520 on Mar 11 against 500 on Mar 1 gives 20 / 10 =
        /// 2.00. A null argument or a same-day pair gives 0, and the result is negative when the
        /// weight fell or the other event is later.
        /// </summary>
        public decimal DailyWeightGainSince(Event previousWeight)
        {
            if (previousWeight == null) return 0;

            int days = (int)EventDate.Date.Subtract(previousWeight.EventDate.Date).TotalDays;
            if (days == 0)
            {
                return 0;
            }

            return Math.Round((Weight - previousWeight.Weight) / days, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// A null argument is ignored, and empty notes are simply replaced. Otherwise the text is
        /// added on a new line. Both paths go through EventNotes, so the record is marked dirty.
        /// </summary>
        public void AppendNotes(string toAppend)
        {
            if (toAppend == null)
            {
                return;
            }

            if (notes.Empty())
            {
                EventNotes = toAppend;
                return;
            }

            EventNotes +=  Environment.NewLine + toAppend;
        }

		#endregion
	}
}
