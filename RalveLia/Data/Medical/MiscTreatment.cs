/*
 * Holds one miscellaneous medical treatment record, keeps each column of the MedicalMiscTreatment
 * table in a protected field, and persists itself through MiscTreatmentFactory. Property setters
 * change a field only when the new value differs, and then set the inherited dirty flag.
 * DataReader fills the fields straight from a row and ends with AcceptChanges. Parameters binds
 * every non-key field to a command and is handed to the factory as the callback for inserts and
 * updates. Derived getters work out withdrawal dates and course or antibiotic status from the
 * stored fields. UpdateMedicineFields rebuilds the medicine summary fields from the product usages
 * linked to this treatment and then calls Update.
 */
#pragma warning disable 1591
using RalveLia.Data.Contacts;
using RalveLia.Data.Stock;
using ValraLin.Data;
using ValraLin.Data.Db;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Data.Medical
{
    public class MiscTreatment : ValraLin.Data.DataItem
    {
        /// <summary>
        /// The defaults use -1 for no reference or no withdrawal period and BLANK_DATE for no date.
        /// They match the column defaults in MiscTreatmentFactory.DbTableSetup: AdministeredBy,
        /// MeatWithdrawal, OrganicWithdrawal and TreatmentLocation are -1, and DaysApart and
        /// TreatmentType are 1.
        /// </summary>
        public MiscTreatment()
        {
            this.treatmentId = -1;
            this.treatmentDate = ValraLin.Data.Constants.BLANK_DATE;

            this.notes = string.Empty;
            this.endTreatmentDate = ValraLin.Data.Constants.BLANK_DATE;
            this.treatmentReason = string.Empty;

            this.administeredBy = -1;
            this.dose = 0;
            this.doseUnit = 0;

            // -1 means no withdrawal period, so MeatWithdrawalDate returns BLANK_DATE instead of
            // adding days.
            this.meatWithdrawal = -1;
            this.treatmentCost = 0.00m;

            this.treatmentQty = 0;

            this.identification = string.Empty;

            this.daysApart = 1;
            this.organicWithdrawal = -1;
            this.isolation = false;
            this.isOrganic = false;

            this.treatmentLocation = -1;
            this.treatmentType = 1;

            this.treatmentMedicineName = string.Empty;
            this.treatmentBatchNumber = string.Empty;
            this.treatmentAntibioticAmount = 0.00m;
            this.treatmentAntibioticIngredient = string.Empty;
            this.treatmentMedicineExpiry = string.Empty;
        }

        /// <summary>
        /// The backing fields are protected, so subclasses can read and write them without going
        /// through the setters, which would set dirty.
        /// </summary>
        protected int treatmentId;
        protected DateTime treatmentDate;
        protected string notes;
        protected DateTime endTreatmentDate;
        protected string treatmentReason;
        protected int administeredBy;
        protected decimal dose;
        protected int doseUnit;
        protected int meatWithdrawal;
        protected decimal treatmentCost;

        protected int treatmentQty;

        protected string identification;

        protected int daysApart;
        protected int organicWithdrawal;
        protected bool isolation;
        protected bool isOrganic;

        protected int treatmentLocation;
        protected int treatmentType;

        protected string treatmentMedicineName;
        protected string treatmentBatchNumber;
        protected decimal treatmentAntibioticAmount;
        protected string treatmentAntibioticIngredient;
        protected string treatmentMedicineExpiry;

        public override int PrimaryKey
        {
            get { return this.treatmentId; }
            set { this.treatmentId = value; }
        }

        /// <summary>
        /// A read-only view of the key; the key is changed through PrimaryKey.
        /// </summary>
        public int TreatmentId
        {
            get { return this.treatmentId; }
        }

        public DateTime TreatmentDate
        {
            get { return this.treatmentDate; }
            set
            {
                // Every setter in this class follows this pattern. An equal value returns early,
                // so assigning the current value leaves dirty as it was; only a real change sets
                // dirty. Strings compare by value with ==, so assigning an equal string is also a
                // no-op.
                if (treatmentDate == value)
                    return;
                treatmentDate = value;
                dirty = true;
            }
        }

        public string Notes
        {
            get { return this.notes; }
            set
            {
                if (notes == value)
                    return;
                notes = value;
                dirty = true;
            }
        }

        public DateTime EndTreatmentDate
        {
            get { return this.endTreatmentDate; }
            set
            {
                if (endTreatmentDate == value)
                    return;
                endTreatmentDate = value;
                dirty = true;
            }
        }

        public string TreatmentReason
        {
            get { return this.treatmentReason; }
            set
            {
                if (treatmentReason == value)
                    return;
                treatmentReason = value;
                dirty = true;
            }
        }

        [IsContactPerson(true)]
        public int AdministeredBy
        {
            get { return this.administeredBy; }
            set
            {
                if (administeredBy == value)
                    return;
                administeredBy = value;
                dirty = true;
            }
        }

        public decimal Dose
        {
            get { return this.dose; }
            set
            {
                if (dose == value)
                    return;
                dose = value;
                dirty = true;
            }
        }

        public int DoseUnit
        {
            get { return this.doseUnit; }
            set
            {
                if (doseUnit == value)
                    return;
                doseUnit = value;
                dirty = true;
            }
        }

        /// <summary>
        /// The period is a number of days, added with AddDays in MeatWithdrawalDate; -1 means none.
        /// </summary>
        public int MeatWithdrawal
        {
            get { return this.meatWithdrawal; }
            set
            {
                if (meatWithdrawal == value)
                    return;
                meatWithdrawal = value;
                dirty = true;
            }
        }

        public decimal TreatmentCost
        {
            get { return this.treatmentCost; }
            set
            {
                if (treatmentCost == value)
                    return;
                treatmentCost = value;
                dirty = true;
            }
        }

        public int TreatmentQty
        {
            get { return this.treatmentQty; }
            set
            {
                if (treatmentQty == value)
                    return;
                treatmentQty = value;
                dirty = true;
            }
        }

        public string Identification
        {
            get { return this.identification; }
            set
            {
                if (identification == value)
                    return;
                identification = value;
                dirty = true;
            }
        }

        public int DaysApart
        {
            get { return this.daysApart; }
            set
            {
                if (daysApart == value)
                    return;
                daysApart = value;
                dirty = true;
            }
        }

        /// <summary>
        /// The period is in days and feeds MeatOrganicWithdrawalDate; -1 means none.
        /// </summary>
        public int OrganicWithdrawal
        {
            get { return this.organicWithdrawal; }
            set
            {
                if (organicWithdrawal == value)
                    return;
                organicWithdrawal = value;
                dirty = true;
            }
        }

        public bool Isolation
        {
            get { return this.isolation; }
            set
            {
                if (isolation == value)
                    return;
                isolation = value;
                dirty = true;
            }
        }

        public bool IsOrganic
        {
            get { return this.isOrganic; }
            set
            {
                if (isOrganic == value)
                    return;
                isOrganic = value;
                dirty = true;
            }
        }

        public int TreatmentLocation
        {
            get { return this.treatmentLocation; }
            set
            {
                if (treatmentLocation == value)
                    return;
                treatmentLocation = value;
                dirty = true;
            }
        }

        public int TreatmentType
        {
            get { return this.treatmentType; }
            set
            {
                if (treatmentType == value)
                    return;
                treatmentType = value;
                dirty = true;
            }
        }

        public string MedicineName
        {
            get { return this.treatmentMedicineName; }
            set
            {
                if (treatmentMedicineName == value)
                    return;
                treatmentMedicineName = value;
                dirty = true;
            }
        }

        /// <summary>
        /// UpdateMedicineFields overwrites BatchNumber, AntibioticIngredient and MedicineExpiry
        /// with comma-joined values. It passes them through Truncate with 50, 200 and 60, the
        /// column lengths declared in DbTableSetup.
        /// </summary>
        public string BatchNumber
        {
            get { return this.treatmentBatchNumber; }
            set
            {
                if (treatmentBatchNumber == value)
                    return;
                treatmentBatchNumber = value;
                dirty = true;
            }
        }

        public decimal AntibioticAmount
        {
            get { return this.treatmentAntibioticAmount; }
            set
            {
                if (treatmentAntibioticAmount == value)
                    return;
                treatmentAntibioticAmount = value;
                dirty = true;
            }
        }

        public string AntibioticIngredient
        {
            get { return this.treatmentAntibioticIngredient; }
            set
            {
                if (treatmentAntibioticIngredient == value)
                    return;
                treatmentAntibioticIngredient = value;
                dirty = true;
            }
        }

        /// <summary>
        /// This is stored as text because it can hold several dd/MM/yyyy dates joined with commas.
        /// </summary>
        public string MedicineExpiry
        {
            get { return this.treatmentMedicineExpiry; }
            set
            {
                if (treatmentMedicineExpiry == value)
                    return;
                treatmentMedicineExpiry = value;
                dirty = true;
            }
        }

        public DateTime MeatWithdrawalDate
        {
            get
            {
                // The withdrawal runs from the end of a course when EndTreatmentDate is set, and
                // from TreatmentDate otherwise. For example, a 28-day withdrawal on a course gives
                // EndTreatmentDate plus 28 days, a period of 0 returns the start date itself, and
                // -1 returns BLANK_DATE.
                if (meatWithdrawal == -1)
                    return ValraLin.Data.Constants.BLANK_DATE;
                else if (endTreatmentDate != ValraLin.Data.Constants.BLANK_DATE)
                    return endTreatmentDate.AddDays(meatWithdrawal);
                else
                    return treatmentDate.AddDays(meatWithdrawal);
            }
        }

        public DateTime MeatOrganicWithdrawalDate
        {
            get
            {
                // Same rule as MeatWithdrawalDate, using the organic period instead.
                if (organicWithdrawal == -1)
                    return ValraLin.Data.Constants.BLANK_DATE;
                else if (endTreatmentDate != ValraLin.Data.Constants.BLANK_DATE)
                    return endTreatmentDate.AddDays(organicWithdrawal);
                else
                    return treatmentDate.AddDays(organicWithdrawal);
            }
        }

        #region Extra Data

        public bool IsCourse
        {
            get
            {
                // A treatment counts as a course exactly when an end date is set; the withdrawal
                // date getters use the same test to pick their start date.
                return endTreatmentDate != ValraLin.Data.Constants.BLANK_DATE;
            }
        }

        public bool IsAntibiotic
        {
            // The result depends on the Empty extension applied to the ingredient text that
            // UpdateMedicineFields fills from the linked medicines.
            get { return !treatmentAntibioticIngredient.Empty(); }
        }

        #endregion Extra Data

        /// <summary>
        /// Each persistence hook creates a new MiscTreatmentFactory per call. Insert and update
        /// pass Parameters as the callback that binds the field values.
        /// </summary>
        protected override void DbInsert()
        {
            new MiscTreatmentFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new MiscTreatmentFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new MiscTreatmentFactory().DbDelete(this);
        }

        /// <summary>
        /// Columns are read by name with direct casts, so a NULL (DBNull) or differently typed
        /// column throws InvalidCastException. The fields are set directly rather than through the
        /// setters, so the load itself never sets dirty. AcceptChanges runs once, after every field
        /// holds the row's value.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            this.treatmentId = (int)reader["TreatmentId"];
            this.treatmentDate = (DateTime)reader["TreatmentDate"];
            this.notes = (string)reader["Notes"];
            this.endTreatmentDate = (DateTime)reader["EndTreatmentDate"];
            this.treatmentReason = (string)reader["TreatmentReason"];
            this.administeredBy = (int)reader["AdministeredBy"];
            this.dose = (decimal)reader["Dose"];
            this.doseUnit = (int)reader["DoseUnit"];
            this.meatWithdrawal = (int)reader["MeatWithdrawal"];
            this.treatmentCost = (decimal)reader["TreatmentCost"];
            this.treatmentMedicineName = (string)reader["TreatmentMedicineName"];
            this.treatmentBatchNumber = (string)reader["TreatmentBatchNumber"];
            this.treatmentQty = (int)reader["TreatmentQty"];
            this.identification = (string)reader["Identification"];
            this.daysApart = (int)reader["DaysApart"];
            this.organicWithdrawal = (int)reader["OrganicWithdrawal"];
            this.isolation = (bool)reader["Isolation"];
            this.isOrganic = (bool)reader["IsOrganic"];
            this.treatmentLocation = (int)reader["TreatmentLocation"];
            this.treatmentType = (int)reader["TreatmentType"];
            this.treatmentAntibioticAmount = (decimal)reader["TreatmentAntibioticAmount"];
            this.treatmentAntibioticIngredient = (string)reader["TreatmentAntibioticIngredient"];
            this.treatmentMedicineExpiry = (string)reader["TreatmentMedicineExpiry"];

            AcceptChanges();
        }

        /// <summary>
        /// Binds every field except the key, using parameter names that match DbModifyColumns with
        /// an @ prefix. A new column has to be added here, in DataReader and in DbModifyColumns
        /// together.
        /// </summary>
        public void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@TreatmentDate", DbType.DateTime).Value = treatmentDate;
            cmd.AddParameter("@Notes", DbType.String).Value = notes;
            cmd.AddParameter("@EndTreatmentDate", DbType.DateTime).Value = endTreatmentDate;
            cmd.AddParameter("@TreatmentReason", DbType.String).Value = treatmentReason;
            cmd.AddParameter("@AdministeredBy", DbType.Int32).Value = administeredBy;
            cmd.AddParameter("@Dose", DbType.Decimal).Value = dose;
            cmd.AddParameter("@DoseUnit", DbType.Int32).Value = doseUnit;
            cmd.AddParameter("@MeatWithdrawal", DbType.Int32).Value = meatWithdrawal;
            cmd.AddParameter("@TreatmentCost", DbType.Decimal).Value = treatmentCost;
            cmd.AddParameter("@TreatmentMedicineName", DbType.String).Value = treatmentMedicineName;
            cmd.AddParameter("@TreatmentBatchNumber", DbType.String).Value = treatmentBatchNumber;
            cmd.AddParameter("@TreatmentQty", DbType.Int32).Value = treatmentQty;
            cmd.AddParameter("@Identification", DbType.String).Value = identification;
            cmd.AddParameter("@DaysApart", DbType.Int32).Value = daysApart;
            cmd.AddParameter("@OrganicWithdrawal", DbType.Int32).Value = organicWithdrawal;
            cmd.AddParameter("@Isolation", DbType.Boolean).Value = isolation;
            cmd.AddParameter("@IsOrganic", DbType.Boolean).Value = isOrganic;
            cmd.AddParameter("@TreatmentLocation", DbType.Int32).Value = treatmentLocation;
            cmd.AddParameter("@TreatmentType", DbType.Int32).Value = treatmentType;
            cmd.AddParameter("@TreatmentAntibioticAmount", DbType.Decimal).Value = treatmentAntibioticAmount;
            cmd.AddParameter("@TreatmentAntibioticIngredient", DbType.String).Value = treatmentAntibioticIngredient;
            cmd.AddParameter("@TreatmentMedicineExpiry", DbType.String).Value = treatmentMedicineExpiry;
        }

        public void UpdateMedicineFields()
        {
            // Loads the product usages recorded against this treatment's id with operation code 3,
            // then the medicines for their product ids. On an unsaved item treatmentId is still
            // -1, and the lookup uses that value.
            var usages = ProductUsageFactory.LoadOperation(treatmentId, 3);
            var medicines = MedicineFactory.LoadList(usages.Select(item => item.ProductId).ToList());

            // Each summary field takes the distinct values across the medicines and joins them
            // with commas. Empty values still take a slot, so batch numbers "" and "A1" give
            // ",A1". With no usages the result is an empty string.
            BatchNumber = string.Join(",", medicines.Select(item => item.BatchNumber).Distinct()).Truncate(50);
            AntibioticIngredient = string.Join(",", medicines.Select(item => item.AntibioticIngredient).Distinct()).Truncate(200);
            // Medicines whose expiry is BLANK_FUTURE_DATE are left out. The rest are formatted as
            // dd/MM/yyyy before duplicates are removed, so two expiries on the same day appear
            // once.
            MedicineExpiry = string.Join(",", medicines.Where(item => item.Expiry != ValraLin.Data.Constants.BLANK_FUTURE_DATE).Select(item => item.Expiry.ToString("dd/MM/yyyy")).Distinct()).Truncate(60);

            decimal antibioticAmount = 0;

            foreach (var productUsage in usages)
            {
                // A usage whose product has no loaded medicine gets concentration 0 through ?. and
                // ??, and so adds nothing.
                var antibioticConcentration = medicines.FirstOrDefault(med => med.ProductId == productUsage.ProductId)?.AntibioticConcentration ?? 0;
                // The quantity is converted to one unit before multiplying: a unit compatible with 0
                // goes to 0, one compatible with 102 goes to 102, and anything else goes to 200. For
                // example, a converted quantity of 10 at concentration 0.2 adds 2.
                if (antibioticConcentration == 0)
                    antibioticAmount += 0;
                else if (ValraLin.Data.Units.IsCompatible(productUsage.QtyUsedUnit, 0))
                    antibioticAmount += ValraLin.Data.Units.Convert(productUsage.QtyUsedUnit, productUsage.QtyUsed, 0) * antibioticConcentration;
                else if (ValraLin.Data.Units.IsCompatible(productUsage.QtyUsedUnit, 102))
                    antibioticAmount += ValraLin.Data.Units.Convert(productUsage.QtyUsedUnit, productUsage.QtyUsed, 102) * antibioticConcentration;
                else
                    antibioticAmount += ValraLin.Data.Units.Convert(productUsage.QtyUsedUnit, productUsage.QtyUsed, 200) * antibioticConcentration;
            }

            // Assigned through the setter like the summary fields above, so dirty is set only
            // where a value really changed before Update runs.
            AntibioticAmount = antibioticAmount;

            // Update is inherited from DataItem and is called even when no field changed.
            Update();
        }
    }
}
#pragma warning restore 1591
