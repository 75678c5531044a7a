/*
 * Holds one ewe's lambing record in memory and moves it to and from the SheepLambing table through
 * LambingFactory. Property setters mark the record dirty only when a value really changes.
 * DbInsert and DbUpdate first let the base IndividualTag write its part, then pass the Parameters
 * callback to the factory, which fills one command parameter per stored column. DataReader works
 * the other way, from a row of the factory's joined select: it fills the base, the animal, the
 * birth and then the lambing columns before accepting the changes. Event id, event date and
 * breeding year are not stored here; they are read through the Birth object.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// One ewe's lambing in a birth event: lambs born alive and dead, by sex, with grade, ram and average weight.
    /// </summary>
    [System.ComponentModel.TypeDescriptionProvider(typeof(LambingDescriptionProvider))]
    public class Lambing : IndividualTag
    {
        /// <summary>
        /// The owning birth event. EventId, EventDate, BreedingYear and Parameters all read through
        /// it, so it must not be null when any of them runs.
        /// </summary>
        protected Birth birth;
        protected int qtyLive;
        protected int qtyDied;
        protected int qtyMale;
        protected int qtyFemale;
        protected int lambingGrade;
        protected string ram;
        protected decimal avgWeight;
        protected DateTime lambingDate;

        public Lambing() : this(string.Empty)
        {
        }

        public Lambing(string eartag)
        {
            // The eartag is set on both the animal and the visual tag so a new record starts out
            // matched to its animal.
            animal.Eartag = visualTag = eartag;
            // A fresh Birth is created so the event-based properties already work on a new record
            // before any birth is assigned.
            birth = new Birth();
            qtyLive = 0;
            qtyDied = 0;
            qtyMale = 0;
            qtyFemale = 0;
            lambingGrade = 0;
            ram = string.Empty;
            avgWeight = 0;
            lambingDate = Constants.BLANK_DATE;
        }

        /// <summary>
        /// The birth event the lambing belongs to; its EventId is stored as fkEventId.
        /// </summary>
        public Birth Birth { get { return birth; } set { if (birth == value) { return; } birth = value; dirty = true; } }
        /// <summary>
        /// Each setter returns early on an equal value, so assigning QtyLive 2 when it is already 2
        /// leaves the dirty flag as it was. Only a real change sets it.
        /// </summary>
        public int QtyLive { get { return qtyLive; } set { if (qtyLive == value) { return; } qtyLive = value; dirty = true; } }
        public int QtyDied { get { return qtyDied; } set { if (qtyDied == value) { return; } qtyDied = value; dirty = true; } }
        public int QtyMale { get { return qtyMale; } set { if (qtyMale == value) { return; } qtyMale = value; dirty = true; } }
        public int QtyFemale { get { return qtyFemale; } set { if (qtyFemale == value) { return; } qtyFemale = value; dirty = true; } }
        public int LambingGrade { get { return lambingGrade; } set { if (lambingGrade == value) { return; } lambingGrade = value; dirty = true; } }
        public string Ram { get { return ram; } set { if (ram == value) { return; } ram = value; dirty = true; } }
        public decimal AvgWeight { get { return avgWeight; } set { if (avgWeight == value) { return; } avgWeight = value; dirty = true; } }
        public DateTime LambingDate { get { return lambingDate; } set { if (lambingDate == value) { return; } lambingDate = value; dirty = true; } }
        public int EventId { get { return birth.EventId; } set { if (birth.EventId == value) { return; } birth.PrimaryKey = value; dirty = true; } }
        public DateTime EventDate { get { return birth.EventDate; } }
        /// <summary>The year of the birth event, by which the lambing lists take a year.</summary>
        public int BreedingYear { get { return birth.EventDate.Year; } }
        /// <summary>Every lamb born, live or dead.</summary>
        public int TotalLambs { get { return qtyLive + qtyDied; } }


        protected override void DbInsert()
        {
            // The base write runs first. Parameters reads individualTagId for the key only after
            // it has finished.
            base.DbInsert();
            new LambingFactory().DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            base.DbUpdate();
            new LambingFactory().DbUpdate(this, Parameters);
        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            animal.DataReader(reader, base.Concurrency);
            birth.DataReader(reader);
            // Fields are set directly, not through the properties, so loading does not touch the
            // dirty flag. Each cast needs a non-null column of the matching type, because a DBNull
            // value fails the cast.
            qtyLive = (int)reader["QtyLive"];
            qtyDied = (int)reader["QtyDied"];
            qtyMale = (int)reader["QtyMale"];
            qtyFemale = (int)reader["QtyFemale"];
            lambingGrade = (int)reader["LambingGrade"];
            ram = (string)reader["Ram"];
            avgWeight = (decimal)reader["AvgWeight"];
            lambingDate = (DateTime)reader["LambingDate"];
            // Runs only after every field has been filled from the row.
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            // Parameter names and their order match LambingFactory.DbModifyColumns, so a column
            // added there needs a parameter here as well.
            cmd.AddParameter("@fkIndividualTagId", DbType.Int32).Value = individualTagId;
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = birth.EventId;
            cmd.AddParameter("@QtyLive", DbType.Int32).Value = qtyLive;
            cmd.AddParameter("@QtyDied", DbType.Int32).Value = qtyDied;
            cmd.AddParameter("@QtyMale", DbType.Int32).Value = qtyMale;
            cmd.AddParameter("@QtyFemale", DbType.Int32).Value = qtyFemale;
            cmd.AddParameter("@LambingGrade", DbType.Int32).Value = lambingGrade;
            cmd.AddParameter("@Ram", DbType.String).Value = ram;
            cmd.AddParameter("@AvgWeight", DbType.Decimal).Value = avgWeight;
            cmd.AddParameter("@LambingDate", DbType.DateTime).Value = lambingDate;
        }
    }
}
