using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using RalveLia.Data.Portal.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
namespace RalveLia.Data.Portal
{
    /// <summary>
    /// A spot treatment recorded on the portal for one animal by eartag, waiting to be actioned into the flock records.
    /// </summary>
    public class PortalSheepSpotTreatment : DataItem, IPortalSheepDataItem
    {
        protected int spotTreatmentId;
        protected string animalEartag;
        protected DateTime treatmentDate;
        protected int administeredBy;
        protected string medicineName;
        protected decimal dose;
        protected int doseUnit;
        protected string treatmentReason;
        protected string treatmentNote;
        protected int treatmentLocation;
        protected int actionCount;

        public PortalSheepSpotTreatment()
        {
            spotTreatmentId = -1;
            animalEartag = string.Empty;
            treatmentDate = Constants.BLANK_DATE;
            administeredBy = -1;
            medicineName = string.Empty;
            dose = 0;
            doseUnit = 200;
            treatmentReason = string.Empty;
            treatmentNote = string.Empty;
            treatmentLocation = -1;
            actionCount = 0;
        }

        public override int PrimaryKey { get { return spotTreatmentId; } set { spotTreatmentId = value; } }
        public int SpotTreatmentId { get { return spotTreatmentId; } }
        public string AnimalEartag { get { return animalEartag; } set { if (animalEartag == value) { return; } animalEartag = value; dirty = true; } }
        public DateTime TreatmentDate { get { return treatmentDate; } set { if (treatmentDate == value) { return; } treatmentDate = value; dirty = true; } }
        public int AdministeredBy { get { return administeredBy; } set { if (administeredBy == value) { return; } administeredBy = value; dirty = true; } }
        public string MedicineName { get { return medicineName; } set { if (medicineName == value) { return; } medicineName = value; dirty = true; } }
        public decimal Dose { get { return dose; } set { if (dose == value) { return; } dose = value; dirty = true; } }
        public int DoseUnit { get { return doseUnit; } set { if (doseUnit == value) { return; } doseUnit = value; dirty = true; } }
        public string TreatmentReason { get { return treatmentReason; } set { if (treatmentReason == value) { return; } treatmentReason = value; dirty = true; } }
        public string TreatmentNote { get { return treatmentNote; } set { if (treatmentNote == value) { return; } treatmentNote = value; dirty = true; } }
        public int TreatmentLocation { get { return treatmentLocation; } set { if (treatmentLocation == value) { return; } treatmentLocation = value; dirty = true; } }
        public int ActionCount { get { return actionCount; } set { if (actionCount == value) { return; } actionCount = value; dirty = true; } }

        #region DbMethods
        protected override void DbInsert()
        {
            new PortalSheepSpotTreatmentFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new PortalSheepSpotTreatmentFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new PortalSheepSpotTreatmentFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            spotTreatmentId = (int)reader["SpotTreatmentId"];
            animalEartag = (string)reader["AnimalEartag"];
            treatmentDate = (DateTime)reader["TreatmentDate"];
            administeredBy = (int)reader["AdministeredBy"];
            medicineName = (string)reader["MedicineName"];
            dose = (decimal)reader["Dose"];
            doseUnit = (int)reader["DoseUnit"];
            treatmentReason = (string)reader["TreatmentReason"];
            treatmentNote = (string)reader["TreatmentNote"];
            treatmentLocation = (int)reader["TreatmentLocation"];
            actionCount = (int)reader["ActionCount"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@AnimalEartag", DbType.String).Value = animalEartag;
            cmd.AddParameter("@TreatmentDate", DbType.DateTime).Value = treatmentDate;
            cmd.AddParameter("@AdministeredBy", DbType.Int32).Value = administeredBy;
            cmd.AddParameter("@MedicineName", DbType.String).Value = medicineName;
            cmd.AddParameter("@Dose", DbType.Decimal).Value = dose;
            cmd.AddParameter("@DoseUnit", DbType.Int32).Value = doseUnit;
            cmd.AddParameter("@TreatmentReason", DbType.String).Value = treatmentReason;
            cmd.AddParameter("@TreatmentNote", DbType.String).Value = treatmentNote;
            cmd.AddParameter("@TreatmentLocation", DbType.Int32).Value = treatmentLocation;
            cmd.AddParameter("@ActionCount", DbType.Int32).Value = actionCount;
        }
    }
}
