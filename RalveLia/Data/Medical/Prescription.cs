/*
 * Holds one prescription, with a name, an integer species code and free-text notes, and maps it to
 * a database row. Setters set the inherited dirty flag only on a real change. DataReader fills all
 * four fields and then calls AcceptChanges, so a freshly loaded record starts unchanged.
 * Parameters binds the three editable fields for the PrescriptionFactory insert and update calls,
 * and items of a prescription point back at its PrescriptionId through fkPrescriptionId.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.GenericList;
using RalveLia.Data.Db;

namespace RalveLia.Data.Medical
{
    public class Prescription : DataItem
    {
        protected int prescriptionId;
        protected string prescriptionName;
        protected int prescriptionSpecies;
        protected string prescriptionNotes;

        public Prescription()
            : base()
        {
            // -1 means not yet stored; DataReader or the PrimaryKey setter replaces it.
            this.prescriptionId = -1;
            this.prescriptionName = string.Empty;
            // The species code starts at 2, the value noted as the column default in DataReader,
            // so a new object and a defaulted row agree.
            this.prescriptionSpecies = 2;
            this.prescriptionNotes = string.Empty;
        }

        #region "Identity" 
        public override int PrimaryKey
        {
            get { return this.prescriptionId; }
            set { this.prescriptionId = value; }
        }

        public int PrescriptionId
        {
            get { return this.prescriptionId; }
        }
        #endregion

        #region "Fields"
        public string PrescriptionName
        {
            get { return this.prescriptionName; }
            set
            {
                // Equal values return early, so an unchanged assignment leaves the record clean.
                if (this.prescriptionName == value) return;
                this.prescriptionName = value;
                this.dirty = true;
            }
        }

        public int PrescriptionSpecies
        {
            get { return this.prescriptionSpecies; }
            set
            {
                if (this.prescriptionSpecies == value) return;
                this.prescriptionSpecies = value;
                this.dirty = true;
            }
        }

        public string PrescriptionNotes
        {
            get { return this.prescriptionNotes; }
            set
            {
                if (this.prescriptionNotes == value) return;
                this.prescriptionNotes = value;
                this.dirty = true;
            }
        }
        #endregion

        protected override void DbInsert()
        {
            // The new PrescriptionFactory receives Parameters as a callback to fill the insert
            // command; DbUpdate hands it the same callback.
            new PrescriptionFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new PrescriptionFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new PrescriptionFactory().DbDelete(this);
        }

        public override void DataReader(DbDataReader reader)
        {
            // Each cast unboxes directly, so a NULL column throws InvalidCastException instead of
            // yielding a default.
            this.prescriptionId = (int)reader["PrescriptionId"]; // auto increment
            this.prescriptionName = (string)reader["PrescriptionName"]; // nvarchar(200)
            this.prescriptionSpecies = (int)reader["PrescriptionSpecies"]; // integer, default 2
            this.prescriptionNotes = (string)reader["PrescriptionNotes"]; // text
            // Runs after every field is set, so the loaded values count as the saved state and the
            // record is not dirty.
            this.AcceptChanges();
        }

        /// <summary>
        /// Binds only the editable columns, each named @ plus the column name; the key is left to
        /// the factory.
        /// </summary>
        public void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@PrescriptionName", System.Data.DbType.String).Value = this.prescriptionName;
            cmd.AddParameter("@PrescriptionSpecies", System.Data.DbType.Int32).Value = this.prescriptionSpecies;
            cmd.AddParameter("@PrescriptionNotes", System.Data.DbType.String).Value = this.prescriptionNotes;
        }
    }
}
