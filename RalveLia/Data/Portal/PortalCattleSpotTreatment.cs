using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using RalveLia.Data.Cattle;
using RalveLia.Data.Portal.Interfaces;
namespace RalveLia.Data.Portal
{
    /// <summary>
    /// A spot treatment recorded on the portal for one animal by eartag, waiting to be actioned into the herd records.
    /// </summary>
    public class PortalCattleSpotTreatment : DataItem, IPortalCattleDataItem
    {
        protected int spotTreatmentId;
        protected string animalEartag;
        protected string animalEid;
        protected DateTime treatmentDate;
        protected int administeredBy;
        protected string medicineName;
        protected decimal dose;
        protected int doseUnit;
        protected int treatmentReason;
        protected string treatmentNote;
        protected string treatmentOtherReason;
        protected int treatmentLocation;
        protected string batchNumber;
        protected decimal purchaseQty;
        protected DateTime expiryDate;
        protected int supplier;
        protected int actionCount;

        public PortalCattleSpotTreatment()
        {
            spotTreatmentId = -1;
            animalEartag = string.Empty;
            animalEid = string.Empty;
            treatmentDate = Constants.BLANK_DATE;
            administeredBy = -1;
            medicineName = string.Empty;
            dose = 0;
            doseUnit = 200;
            treatmentReason = -1;
            treatmentNote = string.Empty;
            treatmentOtherReason = string.Empty;
            treatmentLocation = -1;
            batchNumber = string.Empty;
            purchaseQty = 0;
            expiryDate = Constants.BLANK_DATE;
            supplier = -1;
            actionCount = 0;
        }

        public override int PrimaryKey { get { return spotTreatmentId; } set { spotTreatmentId = value; } }
        public int SpotTreatmentId { get { return spotTreatmentId; } }
        public string AnimalEartag { get { return animalEartag; } set { if (animalEartag == value) { return; } animalEartag = value; dirty = true; } }
        public string AnimalEid { get { return animalEid; } set { if (animalEid == value) { return; } animalEid = value; dirty = true; } }
        public DateTime TreatmentDate { get { return treatmentDate; } set { if (treatmentDate == value) { return; } treatmentDate = value; dirty = true; } }
        public int AdministeredBy { get { return administeredBy; } set { if (administeredBy == value) { return; } administeredBy = value; dirty = true; } }
        public string MedicineName { get { return medicineName; } set { if (medicineName == value) { return; } medicineName = value; dirty = true; } }
        public decimal Dose { get { return dose; } set { if (dose == value) { return; } dose = value; dirty = true; } }
        public int DoseUnit { get { return doseUnit; } set { if (doseUnit == value) { return; } doseUnit = value; dirty = true; } }
        public int TreatmentReason { get { return treatmentReason; } set { if (treatmentReason == value) { return; } treatmentReason = value; dirty = true; } }
        public string TreatmentNote { get { return treatmentNote; } set { if (treatmentNote == value) { return; } treatmentNote = value; dirty = true; } }
        public string TreatmentOtherReason { get { return treatmentOtherReason; } set { if (treatmentOtherReason == value) { return; } treatmentOtherReason = value; dirty = true; } }
        public int TreatmentLocation { get { return treatmentLocation; } set { if (treatmentLocation == value) { return; } treatmentLocation = value; dirty = true; } }
        public string BatchNumber { get { return batchNumber; } set { if (batchNumber == value) { return; } batchNumber = value; dirty = true; } }
        public decimal PurchaseQty { get { return purchaseQty; } set { if (purchaseQty == value) { return; } purchaseQty = value; dirty = true; } }
        public DateTime ExpiryDate { get { return expiryDate; } set { if (expiryDate == value) { return; } expiryDate = value; dirty = true; } }
        public int Supplier { get { return supplier; } set { if (supplier == value) { return; } supplier = value; dirty = true; } }
        public int ActionCount { get { return actionCount; } set { if (actionCount == value) { return; } actionCount = value; dirty = true; } }
        /// <summary>
        /// The herd animal the eartag matched; null when it matched none.
        /// </summary>
        public Animal Animal { get; set; }

        #region DbMethods
        protected override void DbInsert()
        {
            new PortalCattleSpotTreatmentFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new PortalCattleSpotTreatmentFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new PortalCattleSpotTreatmentFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            if (!reader.IsDBNull("AnimalId"))
            {
                Animal = new Animal();
                Animal.DataReader(reader, Concurrency);
            }
            spotTreatmentId = (int)reader["SpotTreatmentId"];
            animalEartag = (string)reader["AnimalEartag"];
            animalEid = (string)reader["AnimalEid"];
            treatmentDate = (DateTime)reader["TreatmentDate"];
            administeredBy = (int)reader["AdministeredBy"];
            medicineName = (string)reader["MedicineName"];
            dose = (decimal)reader["Dose"];
            doseUnit = (int)reader["DoseUnit"];
            treatmentReason = (int)reader["TreatmentReason"];
            treatmentNote = (string)reader["TreatmentNote"];
            treatmentOtherReason = (string)reader["TreatmentOtherReason"];
            treatmentLocation = (int)reader["TreatmentLocation"];
            batchNumber = (string)reader["BatchNumber"];
            purchaseQty = (decimal)reader["PurchaseQty"];
            expiryDate = (DateTime)reader["ExpiryDate"];
            supplier = (int)reader["Supplier"];
            actionCount = (int)reader["ActionCount"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@AnimalEartag", DbType.String).Value = animalEartag;
            cmd.AddParameter("@AnimalEid", DbType.String).Value = animalEid;
            cmd.AddParameter("@TreatmentDate", DbType.DateTime).Value = treatmentDate;
            cmd.AddParameter("@AdministeredBy", DbType.Int32).Value = administeredBy;
            cmd.AddParameter("@MedicineName", DbType.String).Value = medicineName;
            cmd.AddParameter("@Dose", DbType.Decimal).Value = dose;
            cmd.AddParameter("@DoseUnit", DbType.Int32).Value = doseUnit;
            cmd.AddParameter("@TreatmentReason", DbType.Int32).Value = treatmentReason;
            cmd.AddParameter("@TreatmentNote", DbType.String).Value = treatmentNote;
            cmd.AddParameter("@TreatmentOtherReason", DbType.String).Value = treatmentOtherReason;
            cmd.AddParameter("@TreatmentLocation", DbType.Int32).Value = treatmentLocation;
            cmd.AddParameter("@BatchNumber", DbType.String).Value = batchNumber;
            cmd.AddParameter("@PurchaseQty", DbType.Decimal).Value = purchaseQty;
            cmd.AddParameter("@ExpiryDate", DbType.DateTime).Value = expiryDate;
            cmd.AddParameter("@Supplier", DbType.Int32).Value = supplier;
            cmd.AddParameter("@ActionCount", DbType.Int32).Value = actionCount;
        }
    }
}
