/*
 * Holds one line of a prescription: a medicine name, a decimal dose with an integer unit code,
 * treatment type and reason fields, an item type, and the fkPrescriptionId link to its parent
 * prescription. Setters set dirty only on a change, and DataReader copies a row and then calls
 * AcceptChanges. DbInsert, DbUpdate and DbDelete each create a PrescriptionItemFactory and pass
 * Parameters as the callback that binds the eight editable columns. The fields, parameters,
 * PrescriptionItemFactory.DbModifyColumns and the table setup must stay in step.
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
    public class PrescriptionItem : DataItem
    {
        protected int prescriptionItemId;
        protected int prescriptionId;
        protected string medicineName;
        protected decimal dose;
        protected int doseUnit;
        protected int treatmentType;
        protected string treatmentReason;
        protected int cattleTreatmentReason;
        protected int prescriptionItemType;

        public PrescriptionItem()
            : base()
        {
            // Both keys start at -1: the item's own id until it is loaded or assigned, and the
            // parent link until PrescriptionId is set, matching the -1 default of
            // fkPrescriptionId.
            this.prescriptionItemId = -1;
            this.prescriptionId = -1;
            this.medicineName = string.Empty;
            // These defaults mirror the column defaults in the table setup (dose 0, DoseUnit 200,
            // TreatmentType, CattleTreatmentReason and PrescriptionItemType 0), so a new item
            // matches a row built from defaults.
            this.dose = 0m;
            this.doseUnit = 200;
            this.treatmentType = 0;
            this.treatmentReason = string.Empty;
            this.cattleTreatmentReason = 0;
            this.prescriptionItemType = 0;
        }

        #region "Identity" 
        public override int PrimaryKey
        {
            get { return this.prescriptionItemId; }
            set { this.prescriptionItemId = value; }
        }

        public int PrescriptionItemId
        {
            get { return this.prescriptionItemId; }
        }
        #endregion

        #region "Fields"
        /// <summary>
        /// Sets the parent link, stored as fkPrescriptionId, which the foreign key in
        /// PrescriptionItemFactory ties to MedicalPrescription.PrescriptionId.
        /// </summary>
        public int PrescriptionId
        {
            get { return this.prescriptionId; }
            set
            {
                if (this.prescriptionId == value) return;
                this.prescriptionId = value;
                this.dirty = true;
            }
        }

        public string MedicineName
        {
            get { return this.medicineName; }
            set
            {
                if (this.medicineName == value) return;
                this.medicineName = value;
                this.dirty = true;
            }
        }

        public decimal Dose
        {
            get { return this.dose; }
            set
            {
                // Decimal == compares numeric value, so assigning 2.50m over 2.5m counts as equal
                // and does not set dirty.
                if (this.dose == value) return;
                this.dose = value;
                this.dirty = true;
            }
        }

        public int DoseUnit
        {
            get { return this.doseUnit; }
            set
            {
                if (this.doseUnit == value) return;
                this.doseUnit = value;
                this.dirty = true;
            }
        }

        public int TreatmentType
        {
            get { return this.treatmentType; }
            set
            {
                if (this.treatmentType == value) return;
                this.treatmentType = value;
                this.dirty = true;
            }
        }

        public string TreatmentReason
        {
            get { return this.treatmentReason; }
            set
            {
                if (this.treatmentReason == value) return;
                this.treatmentReason = value;
                this.dirty = true;
            }
        }

        public int CattleTreatmentReason
        {
            get { return this.cattleTreatmentReason; }
            set
            {
                if (this.cattleTreatmentReason == value) return;
                this.cattleTreatmentReason = value;
                this.dirty = true;
            }
        }

        public int PrescriptionItemType
        {
            get { return this.prescriptionItemType; }
            set
            {
                if (this.prescriptionItemType == value) return;
                this.prescriptionItemType = value;
                this.dirty = true;
            }
        }
        #endregion

        protected override void DbInsert()
        {
            new PrescriptionItemFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new PrescriptionItemFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new PrescriptionItemFactory().DbDelete(this);
        }

        public override void DataReader(DbDataReader reader)
        {
            this.prescriptionItemId = (int)reader["PrescriptionItemId"]; // auto increment
            // The property is PrescriptionId but the column is fkPrescriptionId; renaming either
            // side means changing this read, Parameters and DbModifyColumns together.
            this.prescriptionId = (int)reader["fkPrescriptionId"]; // integer, default -1
            this.medicineName = (string)reader["MedicineName"]; // nvarchar(200)
            // The direct unboxing cast throws InvalidCastException on NULL, or when the provider
            // returns the value as another type such as double.
            this.dose = (decimal)reader["Dose"]; // decimal(24,6)
            this.doseUnit = (int)reader["DoseUnit"]; // integer, default 200
            this.treatmentType = (int)reader["TreatmentType"]; // integer, default 0
            this.treatmentReason = (string)reader["TreatmentReason"]; // nvarchar(50)
            this.cattleTreatmentReason = (int)reader["CattleTreatmentReason"]; // integer, default 0
            this.prescriptionItemType = (int)reader["PrescriptionItemType"]; // integer, default 0
            // Called last, so the values just read count as the saved state and the item is not
            // dirty.
            this.AcceptChanges();
        }

        /// <summary>
        /// Binds the eight editable columns, in the same order and under the same names as
        /// DbModifyColumns with an @ prefix; the key PrescriptionItemId is not bound.
        /// </summary>
        public void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkPrescriptionId", System.Data.DbType.Int32).Value = this.prescriptionId;
            cmd.AddParameter("@MedicineName", System.Data.DbType.String).Value = this.medicineName;
            cmd.AddParameter("@Dose", System.Data.DbType.Decimal).Value = this.dose;
            cmd.AddParameter("@DoseUnit", System.Data.DbType.Int32).Value = this.doseUnit;
            cmd.AddParameter("@TreatmentType", System.Data.DbType.Int32).Value = this.treatmentType;
            cmd.AddParameter("@TreatmentReason", System.Data.DbType.String).Value = this.treatmentReason;
            cmd.AddParameter("@CattleTreatmentReason", System.Data.DbType.Int32).Value = this.cattleTreatmentReason;
            cmd.AddParameter("@PrescriptionItemType", System.Data.DbType.Int32).Value = this.prescriptionItemType;
        }
    }
}
