using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// A pregnancy scan of one tagged ewe: the number of lambs scanned and the ram.
    /// </summary>
    public class Scan : IndividualTag
    {
        protected DateTime scanDate;
        protected int qtyScanned;
        protected string reference;
        protected string ram;
        protected string scanNotes;

        public Scan() : this(string.Empty)
        {
        }

        public Scan(string eartag)
        {
            // The eartag is set on both the animal and the visual tag so a new record starts out
            // matched to its animal.
            animal.Eartag = visualTag = eartag;
            scanDate = Constants.BLANK_DATE;
            qtyScanned = 0;
            reference = string.Empty;
            ram = string.Empty;
            scanNotes = string.Empty;
        }

        public DateTime ScanDate { get { return scanDate; } set { if (scanDate == value) { return; } scanDate = value; dirty = true; } }
        public int QtyScanned { get { return qtyScanned; } set { if (qtyScanned == value) { return; } qtyScanned = value; dirty = true; } }
        public string Reference { get { return reference; } set { if (reference == value) { return; } reference = value; dirty = true; } }
        public string Ram { get { return ram; } set { if (ram == value) { return; } ram = value; dirty = true; } }
        public string ScanNotes { get { return scanNotes; } set { if (scanNotes == value) { return; } scanNotes = value; dirty = true; } }


        protected override void DbInsert()
        {
            base.DbInsert();
            new ScanFactory().DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            base.DbUpdate();
            new ScanFactory().DbUpdate(this, Parameters);
        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            // The animal columns come from the same joined row and share the base concurrency
            // value.
            animal.DataReader(reader, base.Concurrency);
            scanDate = (DateTime)reader["ScanDate"];
            qtyScanned = (int)reader["QtyScanned"];
            reference = (string)reader["Reference"];
            ram = (string)reader["Ram"];
            scanNotes = (string)reader["ScanNotes"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkIndividualTagId", DbType.Int32).Value = individualTagId;
            cmd.AddParameter("@ScanDate", DbType.DateTime).Value = scanDate;
            cmd.AddParameter("@QtyScanned", DbType.Int32).Value = qtyScanned;
            cmd.AddParameter("@Reference", DbType.String).Value = reference;
            cmd.AddParameter("@Ram", DbType.String).Value = ram;
            cmd.AddParameter("@ScanNotes", DbType.String).Value = scanNotes;
        }
    }
}
