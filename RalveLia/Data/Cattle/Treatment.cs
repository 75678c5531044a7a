/*
 * Holds one cattle treatment event and the fields stored alongside the base Event row. Each setter
 * compares the new value first, so the inherited dirty flag is raised only on a real change.
 * DataReader fills the fields from a query row, and DbInsert and DbUpdate write the base event
 * before handing Parameters to TreatmentFactory. The derived getters compute withdrawal dates and
 * course dates from the stored day, hour and date fields. UpdateMedicineFields rebuilds the
 * medicine summary fields from the event's product usages and then saves through Update.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Exposes the fields as IDosedTreatment needs them; Qty is mapped explicitly to TreatmentQty,
    /// which is always 1.
    /// </summary>
    public class Treatment : Event, RalveLia.Data.Medical.IDosedTreatment
    {
        #region MEMBERS

        /// <summary>
        /// BLANK_DATE means a single treatment on eventDate. Any other value marks a course, which
        /// drives IsCourse, CourseDates and the base date for meat withdrawal.
        /// </summary>
        protected DateTime endTreatmentDate;
        protected string treatmentReason;
        /// <summary>
        /// The constructor sets -1 here, as it does for treatmentLocation, so a fresh record points
        /// at no id.
        /// </summary>
        protected int administeredBy;
        protected decimal dose;
        protected int doseUnit;
        /// <summary>
        /// Withdrawal periods in days for meat and in hours for milk, judging by AddDays and
        /// AddHours in the date getters. A value of -1 makes the matching date getter return
        /// BLANK_DATE.
        /// </summary>
        protected int meatWithdrawal;
        protected int dairyWithdrawal;
        protected bool isDairy;
        /// <summary>
        /// Defaults to BLANK_FUTURE_DATE, not BLANK_DATE as the other dates do.
        /// </summary>
        protected DateTime dairyCheckDate;
        protected string dairyCheckResults;
        protected decimal treatmentCost;
        /// <summary>
        /// Bit mask of treated quarters: 1 front left, 2 front right, 4 rear left, 8 rear right,
        /// read and written by the Quarter* properties.
        /// </summary>
        protected int quarters;
        /// <summary>
        /// Step in days between course doses, defaulting to 1. CourseDates adds no later dates when
        /// this is zero or negative.
        /// </summary>
        protected int daysApart;
        protected int organicWithdrawal;
        protected int organicMilkWithdrawal;
        protected bool isOrganic;
        /// <summary>
        /// Base times for the milk withdrawal dates. The end time is preferred, and the start time
        /// is used when the end time is BLANK_DATE.
        /// </summary>
        protected DateTime milkStartTime;
        protected DateTime milkEndTime;
        protected int treatmentLocation;
        protected int treatmentReasonId;

        protected int treatmentType;
        /// <summary>
        /// UpdateMedicineFields overwrites the batch, ingredient, expiry and amount fields. It
        /// leaves the medicine name as it is.
        /// </summary>
        protected string treatmentMedicineName;
        protected string treatmentBatchNumber;
        protected decimal treatmentAntibioticAmount;
        protected string treatmentAntibioticIngredient;
        protected string treatmentMedicineExpiry;
        #endregion
        #region PROPERTIES
        /// <summary>
        /// Sets the event type and fills every field with its empty or sentinel value. The -1
        /// withdrawals mean no withdrawal, and the -1 ids mean no one or nowhere assigned.
        /// </summary>
        public Treatment()
            : base()
        {
            eventType = Enums.EventType.Treatment;
            endTreatmentDate = Constants.BLANK_DATE;
            treatmentReason = string.Empty;
            administeredBy = -1;
            dose = 0;
            doseUnit = 0;
            meatWithdrawal = -1;
            dairyWithdrawal = -1;
            isDairy = false;
            dairyCheckDate = Constants.BLANK_FUTURE_DATE;
            dairyCheckResults = string.Empty;
            treatmentCost = 0;
            quarters = 0;
            daysApart = 1;
            organicWithdrawal = -1;
            organicMilkWithdrawal = -1;
            isOrganic = false;
            milkStartTime = Constants.BLANK_DATE;
            milkEndTime = Constants.BLANK_DATE;
            treatmentLocation = -1;
            treatmentReasonId = 0;
            treatmentType = 1;
            treatmentMedicineName = string.Empty;
            treatmentBatchNumber = string.Empty;
            treatmentAntibioticAmount = 0;
            treatmentAntibioticIngredient = string.Empty;
            treatmentMedicineExpiry = string.Empty;
        }

        /// <summary>
        /// Every plain setter below follows one pattern: an equal value returns early, so
        /// reassigning the same value never marks the record dirty.
        /// </summary>
        public DateTime EndTreatmentDate
        {
            set
            {
                if (endTreatmentDate == value)
                    return;

                endTreatmentDate = value;
                dirty = true;
            }
            get
            {
                return endTreatmentDate;
            }
        }
        /// <summary>
        /// String comparison with == is by value, so assigning an equal but separate string leaves
        /// dirty unchanged.
        /// </summary>
        public string TreatmentReason
        {
            set
            {
                if (treatmentReason == value)
                    return;

                treatmentReason = value;
                dirty = true;
            }
            get
            {
                return treatmentReason;
            }
        }
        [Contacts.IsContactPerson(true)]
        public int AdministeredBy
        {
            set
            {
                if (administeredBy == value)
                    return;

                administeredBy = value;
                dirty = true;
            }
            get
            {
                return administeredBy;
            }
        }
        public decimal Dose
        {
            set
            {
                if (dose == value)
                    return;

                dose = value;
                dirty = true;
            }
            get
            {
                return dose;
            }
        }
        public int DoseUnit
        {
            set
            {
                if (doseUnit == value)
                    return;

                doseUnit = value;
                dirty = true;
            }
            get
            {
                return doseUnit;
            }
        }
        public int MeatWithdrawal
        {
            set
            {
                if (meatWithdrawal == value)
                    return;

                meatWithdrawal = value;
                dirty = true;
            }
            get
            {
                return meatWithdrawal;
            }
        }
        public int DairyWithdrawal
        {
            set
            {
                if (dairyWithdrawal == value)
                    return;

                dairyWithdrawal = value;
                dirty = true;
            }
            get
            {
                return dairyWithdrawal;
            }
        }
        public bool IsDairy
        {
            set
            {
                if (isDairy == value)
                    return;

                isDairy = value;
                dirty = true;
            }
            get
            {
                return isDairy;
            }
        }
        public DateTime DairyCheckDate
        {
            set
            {
                if (dairyCheckDate == value)
                    return;

                dairyCheckDate = value;
                dirty = true;
            }
            get
            {
                return dairyCheckDate;
            }
        }
        public string DairyCheckResults
        {
            set
            {
                if (dairyCheckResults == value)
                    return;

                dairyCheckResults = value;
                dirty = true;
            }
            get
            {
                return dairyCheckResults;
            }
        }
        public decimal TreatmentCost
        {
            set
            {
                if (treatmentCost == value)
                    return;

                treatmentCost = value;
                dirty = true;
            }
            get
            {
                return treatmentCost;
            }
        }
        /// <summary>
        /// Writes all four quarter bits at once, while the Quarter* properties each change a single
        /// bit.
        /// </summary>
        public int Quarters
        {
            set
            {
                if (quarters == value)
                    return;

                quarters = value;
                dirty = true;
            }
            get
            {
                return quarters;
            }
        }
        /// <summary>
        /// Changing this changes how many dates CourseDates returns for the same start and end.
        /// </summary>
        public int DaysApart
        {
            set
            {
                if (daysApart == value)
                    return;

                daysApart = value;
                dirty = true;
            }
            get
            {
                return daysApart;
            }
        }
        public int OrganicWithdrawal
        {
            set
            {
                if (organicWithdrawal == value)
                    return;

                organicWithdrawal = value;
                dirty = true;
            }
            get
            {
                return organicWithdrawal;
            }
        }
        public int OrganicMilkWithdrawal
        {
            set
            {
                if (organicMilkWithdrawal == value)
                    return;

                organicMilkWithdrawal = value;
                dirty = true;
            }
            get
            {
                return organicMilkWithdrawal;
            }
        }
        public bool IsOrganic
        {
            set
            {
                if (isOrganic == value)
                    return;

                isOrganic = value;
                dirty = true;
            }
            get
            {
                return isOrganic;
            }
        }
        public DateTime MilkStartTime
        {
            set
            {
                if (milkStartTime == value)
                    return;

                milkStartTime = value;
                dirty = true;
            }
            get
            {
                return milkStartTime;
            }
        }
        public DateTime MilkEndTime
        {
            set
            {
                if (milkEndTime == value)
                    return;

                milkEndTime = value;
                dirty = true;
            }
            get
            {
                return milkEndTime;
            }
        }
        public int TreatmentLocation
        {
            set
            {
                if (treatmentLocation == value)
                    return;

                treatmentLocation = value;
                dirty = true;
            }
            get
            {
                return treatmentLocation;
            }
        }
        public int TreatmentReasonId
        {
            set
            {
                if (treatmentReasonId == value)
                    return;

                treatmentReasonId = value;
                dirty = true;
            }
            get
            {
                return treatmentReasonId;
            }
        }
        public int TreatmentType
        {
            set
            {
                if (treatmentType == value)
                    return;

                treatmentType = value;
                dirty = true;
            }
            get
            {
                return treatmentType;
            }
        }
        /// <summary>
        /// Backed by treatmentMedicineName. The property names here drop the treatment prefix used
        /// by the fields and database columns.
        /// </summary>
        public string MedicineName
        {
            set
            {
                if (treatmentMedicineName == value)
                    return;

                treatmentMedicineName = value;
                dirty = true;
            }
            get
            {
                return treatmentMedicineName;
            }
        }
        public string BatchNumber
        {
            set
            {
                if (treatmentBatchNumber == value)
                    return;

                treatmentBatchNumber = value;
                dirty = true;
            }
            get
            {
                return treatmentBatchNumber;
            }
        }
        public decimal AntibioticAmount
        {
            set
            {
                if (treatmentAntibioticAmount == value)
                    return;

                treatmentAntibioticAmount = value;
                dirty = true;
            }
            get
            {
                return treatmentAntibioticAmount;
            }
        }
        public string AntibioticIngredient
        {
            set
            {
                if (treatmentAntibioticIngredient == value)
                    return;

                treatmentAntibioticIngredient = value;
                dirty = true;
            }
            get
            {
                return treatmentAntibioticIngredient;
            }
        }
        public string MedicineExpiry
        {
            set
            {
                if (treatmentMedicineExpiry == value)
                    return;

                treatmentMedicineExpiry = value;
                dirty = true;
            }
            get
            {
                return treatmentMedicineExpiry;
            }
        }


        /// <summary>
        /// Read-only alias of the base eventDate.
        /// </summary>
        public DateTime TreatmentDate
        {
            get { return eventDate; }
        }

        /// <summary>
        /// Writes eventId directly, so changing it does not set dirty.
        /// </summary>
        public int TreatmentId
        {
            set { this.eventId = value; }
            get { return eventId; }
        }
        /// <summary>
        /// Fixed at 1, because one record describes one animal's treatment.
        /// </summary>
        public int TreatmentQty
        {
            get { return 1; }
        }
        int RalveLia.Data.Medical.IDosedTreatment.Qty => TreatmentQty;
        /// <summary>
        /// Alias of the base Eartag property, so reading or writing either name has the same
        /// effect.
        /// </summary>
        public string AnimalIdentification
        {
            set { this.Eartag = value; }
            get { return this.Eartag; }
        }
        /// <summary>
        /// Sets or clears bit 1 of quarters. For example, with quarters at 6, setting true gives 7
        /// and marks the record dirty. Setting false while the bit is already clear leaves 6 and
        /// skips dirty.
        /// </summary>
        public bool QuarterFrontLeft
        {
            set
            {
                int current = quarters;

                if (value)
                    current |= 1;
                else
                    current &= ~1;

                if (quarters == current)
                    return;

                quarters = current;
                dirty = true;
            }
            get
            {
                return (quarters & 1) != 0;
            }
        }
        /// <summary>
        /// Same pattern as QuarterFrontLeft on bit 2.
        /// </summary>
        public bool QuarterFrontRight
        {
            set
            {
                int current = quarters;

                if (value)
                    current |= 2;
                else
                    current &= ~2;

                if (quarters == current)
                    return;

                quarters = current;
                dirty = true;
            }
            get
            {
                return (quarters & 2) != 0;
            }
        }
        /// <summary>
        /// Same pattern on bit 4.
        /// </summary>
        public bool QuarterRearLeft
        {
            set
            {
                int current = quarters;

                if (value)
                    current |= 4;
                else
                    current &= ~4;

                if (quarters == current)
                    return;

                quarters = current;
                dirty = true;
            }
            get
            {
                return (quarters & 4) != 0;
            }
        }
        /// <summary>
        /// Same pattern on bit 8.
        /// </summary>
        public bool QuarterRearRight
        {
            set
            {
                int current = quarters;

                if (value)
                    current |= 8;
                else
                    current &= ~8;

                if (quarters == current)
                    return;

                quarters = current;
                dirty = true;
            }
            get
            {
                return (quarters & 8) != 0;
            }
        }
        /// <summary>
        /// Counts days from the course end if one is set, otherwise from eventDate. For example,
        /// meatWithdrawal 28 with a course ending on day 5 gives day 33, and without a course it
        /// gives eventDate plus 28. The value -1 returns BLANK_DATE, and 0 returns the base date
        /// itself.
        /// </summary>
        public DateTime MeatWithdrawalDate
        {
            get
            {
                if (meatWithdrawal == -1)
                    return Constants.BLANK_DATE;
                else if (endTreatmentDate != Constants.BLANK_DATE)
                    return endTreatmentDate.AddDays(meatWithdrawal);
                else
                    return eventDate.AddDays(meatWithdrawal);
            }
        }
        /// <summary>
        /// Counts hours from milkEndTime, or from milkStartTime when the end is blank. For example,
        /// dairyWithdrawal 96 gives four days after the base time. If both times are BLANK_DATE,
        /// the result is BLANK_DATE shifted by the hours.
        /// </summary>
        public DateTime MilkWithdrawalDate
        {
            get
            {
                if (dairyWithdrawal == -1)
                    return Constants.BLANK_DATE;
                else if (milkEndTime != Constants.BLANK_DATE)
                    return milkEndTime.AddHours(dairyWithdrawal);
                else
                    return milkStartTime.AddHours(dairyWithdrawal);
            }
        }
        /// <summary>
        /// Same rule as MeatWithdrawalDate, using the organic day count.
        /// </summary>
        public DateTime MeatOrganicWithdrawalDate
        {
            get
            {
                if (organicWithdrawal == -1)
                    return Constants.BLANK_DATE;
                else if (endTreatmentDate != Constants.BLANK_DATE)
                    return endTreatmentDate.AddDays(organicWithdrawal);
                else
                    return eventDate.AddDays(organicWithdrawal);
            }
        }
        /// <summary>
        /// Same rule as MilkWithdrawalDate, using the organic hour count.
        /// </summary>
        public DateTime MilkOrganicWithdrawalDate
        {
            get
            {
                if (organicMilkWithdrawal == -1)
                    return Constants.BLANK_DATE;
                else if (milkEndTime != Constants.BLANK_DATE)
                    return milkEndTime.AddHours(organicMilkWithdrawal);
                else
                    return milkStartTime.AddHours(organicMilkWithdrawal);
            }
        }
        /// <summary>
        /// True whenever a course end date has been set.
        /// </summary>
        public bool IsCourse
        {
            get { return endTreatmentDate != Constants.BLANK_DATE; }
        }
        /// <summary>
        /// True when the ingredient text, which UpdateMedicineFields builds from the linked
        /// medicines, is not empty.
        /// </summary>
        public bool IsAntibiotic
        {
            get { return !treatmentAntibioticIngredient.Empty(); }
        }
        #endregion

        #region DATABASE

        protected override void DbInsert()
        {
            TreatmentFactory factory = new TreatmentFactory();

            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }
        protected override void DbUpdate()
        {
            TreatmentFactory factory = new TreatmentFactory();

            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Fields are assigned directly, bypassing the setters, so loading does not set dirty by
        /// itself. Each cast needs a non-null column of the exact type, because a DBNull value
        /// throws InvalidCastException.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);

            endTreatmentDate = (DateTime)reader["EndTreatmentDate"];
            treatmentReason = (string)reader["TreatmentReason"];
            administeredBy = (int)reader["AdministeredBy"];
            dose = (decimal)reader["Dose"];
            doseUnit = (int)reader["DoseUnit"];
            meatWithdrawal = (int)reader["MeatWithdrawal"];
            dairyWithdrawal = (int)reader["DairyWithdrawal"];
            isDairy = (bool)reader["IsDairy"];
            dairyCheckDate = (DateTime)reader["DairyCheckDate"];
            dairyCheckResults = (string)reader["DairyCheckResults"];
            treatmentCost = (decimal)reader["TreatmentCost"];
            quarters = (int)reader["Quarters"];
            daysApart = (int)reader["DaysApart"];
            organicWithdrawal = (int)reader["OrganicWithdrawal"];
            organicMilkWithdrawal = (int)reader["OrganicMilkWithdrawal"];
            isOrganic = (bool)reader["IsOrganic"];
            milkStartTime = (DateTime)reader["MilkStartTime"];
            milkEndTime = (DateTime)reader["MilkEndTime"];
            treatmentLocation = (int)reader["TreatmentLocation"];
            treatmentReasonId = (int)reader["TreatmentReasonId"];

            treatmentType = (int)reader["TreatmentType"];
            treatmentMedicineName = (string)reader["TreatmentMedicineName"];
            treatmentBatchNumber = (string)reader["TreatmentBatchNumber"];
            treatmentAntibioticAmount = (decimal)reader["TreatmentAntibioticAmount"];
            treatmentAntibioticIngredient = (string)reader["TreatmentAntibioticIngredient"];
            treatmentMedicineExpiry = (string)reader["TreatmentMedicineExpiry"];


            // Runs only after every column has been read, so a failed cast above leaves it
            // uncalled.
            AcceptChanges();
        }

        public void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", System.Data.DbType.Int32).Value = eventId;
            cmd.AddParameter("@EndTreatmentDate", System.Data.DbType.DateTime).Value = endTreatmentDate;
            cmd.AddParameter("@TreatmentReason", System.Data.DbType.String).Value = treatmentReason;
            cmd.AddParameter("@AdministeredBy", System.Data.DbType.Int32).Value = administeredBy;
            cmd.AddParameter("@Dose", System.Data.DbType.Decimal).Value = dose;
            cmd.AddParameter("@DoseUnit", System.Data.DbType.Int32).Value = doseUnit;
            cmd.AddParameter("@MeatWithdrawal", System.Data.DbType.Int32).Value = meatWithdrawal;
            cmd.AddParameter("@DairyWithdrawal", System.Data.DbType.Int32).Value = dairyWithdrawal;
            cmd.AddParameter("@IsDairy", System.Data.DbType.Boolean).Value = isDairy;
            cmd.AddParameter("@DairyCheckDate", System.Data.DbType.DateTime).Value = dairyCheckDate;
            cmd.AddParameter("@DairyCheckResults", System.Data.DbType.String).Value = dairyCheckResults;
            cmd.AddParameter("@TreatmentCost", System.Data.DbType.Decimal).Value = treatmentCost;
            cmd.AddParameter("@Quarters", System.Data.DbType.Int32).Value = quarters;
            cmd.AddParameter("@DaysApart", System.Data.DbType.Int32).Value = daysApart;
            cmd.AddParameter("@OrganicWithdrawal", System.Data.DbType.Int32).Value = organicWithdrawal;
            cmd.AddParameter("@OrganicMilkWithdrawal", System.Data.DbType.Int32).Value = organicMilkWithdrawal;
            cmd.AddParameter("@IsOrganic", System.Data.DbType.Boolean).Value = isOrganic;
            cmd.AddParameter("@MilkStartTime", System.Data.DbType.DateTime).Value = milkStartTime;
            cmd.AddParameter("@MilkEndTime", System.Data.DbType.DateTime).Value = milkEndTime;
            cmd.AddParameter("@TreatmentLocation", System.Data.DbType.Int32).Value = treatmentLocation;
            cmd.AddParameter("@TreatmentReasonId", System.Data.DbType.Int32).Value = treatmentReasonId;


            cmd.AddParameter("@TreatmentType", System.Data.DbType.Int32).Value = treatmentType;
            cmd.AddParameter("@TreatmentMedicineName", System.Data.DbType.String).Value = treatmentMedicineName;
            cmd.AddParameter("@TreatmentBatchNumber", System.Data.DbType.String).Value = treatmentBatchNumber;
            cmd.AddParameter("@TreatmentAntibioticAmount", System.Data.DbType.Decimal).Value = treatmentAntibioticAmount;
            cmd.AddParameter("@TreatmentAntibioticIngredient", System.Data.DbType.String).Value = treatmentAntibioticIngredient;
            cmd.AddParameter("@TreatmentMedicineExpiry", System.Data.DbType.String).Value = treatmentMedicineExpiry;
        }

        #endregion
        #region METHODS

        /// <summary>
        /// Always starts with eventDate, then steps by daysApart while the date stays on or before
        /// the course end. For example, with the start on day 0, the end on day 6 and daysApart 2,
        /// it returns days 0, 2, 4 and 6. With daysApart 3 it returns 0, 3 and 6. With daysApart 0
        /// it returns only day 0, because the guard stops the loop.
        /// </summary>
        public List<DateTime> CourseDates()
        {
            List<DateTime> result;

            if (endTreatmentDate == Constants.BLANK_DATE)
                result = new List<DateTime>() { eventDate };
            else
            {
                result = new List<DateTime>() { eventDate };

                DateTime date = eventDate.AddDays(daysApart);
                // Checking daysApart here keeps a zero or negative step from looping forever.
                while (daysApart > 0 && date <= endTreatmentDate)
                {
                    result.Add(date);
                    date = date.AddDays(daysApart);
                }
            }
            return result;
        }
        /// <summary>
        /// Loads the event's product usages and the medicines they refer to. It rewrites the batch,
        /// ingredient, expiry and antibiotic amount through the setters, then saves with Update.
        /// </summary>
        public void UpdateMedicineFields()
        {
            Medical.Medicine medicine;
            decimal medicineTotal;

            // The cast needs LoadOperation to return a List at run time, otherwise it throws
            // InvalidCastException. The 1 is passed through unchanged.
            List<Stock.ProductUsage> productUsages = (List<Stock.ProductUsage>)Stock.ProductUsageFactory.LoadOperation(eventId, 1);
            // One product id is sent per usage, so a product used twice appears twice in that
            // list.
            List<Medical.Medicine> medicines = Medical.MedicineFactory.LoadList(productUsages.Select(item => item.ProductId).ToList());



            // Each summary is a comma-joined list with duplicates removed, capped by Truncate. The
            // order follows the medicines list as loaded.
            BatchNumber = string.Join(",", medicines.Select(item => item.BatchNumber).Distinct()).Truncate(50);
            AntibioticIngredient = string.Join(",", medicines.Select(item => item.AntibioticIngredient).Distinct()).Truncate(200);
            // Medicines whose expiry is BLANK_FUTURE_DATE are skipped. Distinct runs on the
            // formatted text, so two expiries on the same calendar day appear once.
            MedicineExpiry = string.Join(",", medicines.Where(item => item.Expiry != Constants.BLANK_FUTURE_DATE).Select(item => item.Expiry.ToString("dd/MM/yyyy")).Distinct()).Truncate(60);

            // Sums the antibiotic over every usage, so repeated usages of one product each add
            // their own share.
            medicineTotal = 0;
            foreach (Stock.ProductUsage productUsage in productUsages)
            {
                // Takes the first medicine with a matching ProductId. A usage with no match gives
                // null, which the check below treats as zero concentration.
                medicine = medicines.FirstOrDefault(med => med.ProductId == productUsage.ProductId);
                // The target unit is tried in order 0, then 102, then 200 as a fallback. The
                // converted quantity is multiplied by the concentration, so a converted 20 at
                // concentration 0.25 adds 5.
                if ((medicine?.AntibioticConcentration ?? 0) == 0)
                    medicineTotal += 0;
                else if (ValraLin.Data.Units.IsCompatible(productUsage.QtyUsedUnit, 0))
                    medicineTotal += ValraLin.Data.Units.Convert(productUsage.QtyUsedUnit, productUsage.QtyUsed, 0) * (medicine.AntibioticConcentration);
                else if (ValraLin.Data.Units.IsCompatible(productUsage.QtyUsedUnit, 102))
                    medicineTotal += ValraLin.Data.Units.Convert(productUsage.QtyUsedUnit, productUsage.QtyUsed, 102) * (medicine.AntibioticConcentration);
                else
                    // press doesn't have volume
                    medicineTotal += ValraLin.Data.Units.Convert(productUsage.QtyUsedUnit, productUsage.QtyUsed, 200) * (medicine.AntibioticConcentration);
            }

            // Assigning through the setter marks the record dirty only when the total differs from
            // the stored amount.
            AntibioticAmount = medicineTotal;

            // Saves even when none of the setters above changed anything.
            Update();
        }

        #endregion
    }
}
