/*
 * A treatment record that, unlike MiscTreatment, carries species, milk withdrawal, dairy and
 * management fields. Its values are set through plain auto-properties whose defaults of -1 or
 * BLANK_DATE mean unset. Its withdrawal getters derive meat dates in days and milk dates in hours.
 * It implements IDataItem, but its status getters return fixed values and every persistence method
 * throws, so it cannot be loaded, saved or deleted through that interface.
 */
#pragma warning disable 1591
using ValraLin.Data;
using ValraLin.Data.Db;
using System;
using System.Data.Common;

namespace RalveLia.Data.Medical
{
    public class Treatment : IDataItem, System.ComponentModel.INotifyPropertyChanged
    {
        public Treatment() { }

        /// <summary>
        /// The auto-properties never raise PropertyChanged; it fires only when OnPropertyChanged is
        /// called.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public event EventHandler DataItemDeleted;

        public int TreatmentId { get; set; } = -1;

        public int PrimaryKey
        {
            get { return TreatmentId; }
            set { TreatmentId = value; }
        }

        public DateTime TreatmentDate { get; set; } = Constants.BLANK_DATE;

        public int Species { get; set; } = -1;

        public int NumberTreated { get; set; }

        public decimal Dose { get; set; }

        public int DoseUnit { get; set; }

        public DateTime EndTreatmentDate { get; set; } = Constants.BLANK_DATE;

        public string TreatmentReason { get; set; } = string.Empty;

        public int AdministeredBy { get; set; } = -1;

        public int MeatWithdrawal { get; set; } = -1;

        public int MilkWithdrawal { get; set; } = -1;

        public int OrganicMeatWithdrawal { get; set; } = -1;

        public int OrganicMilkWithdrawal { get; set; } = -1;

        public DateTime MilkStartTime { get; set; } = Constants.BLANK_DATE;

        public DateTime MilkEndTime { get; set; } = Constants.BLANK_DATE;

        public string MedicineName { get; set; } = string.Empty;

        public string BatchNumber { get; set; } = string.Empty;

        public string Identification { get; set; } = string.Empty;

        public string AntibioticIngredient { get; set; } = string.Empty;

        public string MedicineExpiry { get; set; } = string.Empty;

        public bool IsOrganic { get; set; } = false;

        public bool IsDairy { get; set; } = false;

        public string ManagementTag { get; set; } = string.Empty;

        public int ManagementGroup { get; set; } = -1;

        public int ManagementPen { get; set; } = -1;

        public decimal AntibioticAmount { get; set; }

        public DateTime MeatWithdrawalDate
        {
            get
            {
                // Meat withdrawal is counted in days from EndTreatmentDate when it is set,
                // otherwise from TreatmentDate; -1 gives BLANK_DATE.
                if (MeatWithdrawal == -1)
                    return Constants.BLANK_DATE;
                else if (EndTreatmentDate != Constants.BLANK_DATE)
                    return EndTreatmentDate.AddDays(MeatWithdrawal);
                else
                    return TreatmentDate.AddDays(MeatWithdrawal);
            }
        }

        public DateTime MilkWithdrawalDate
        {
            get
            {
                // Milk withdrawal is counted in hours from MilkEndTime when it is set, otherwise
                // from MilkStartTime, independent of the treatment dates. For example, 72 with a
                // MilkEndTime set gives that time plus three days.
                if (MilkWithdrawal == -1)
                    return Constants.BLANK_DATE;
                else if (MilkEndTime != Constants.BLANK_DATE)
                    return MilkEndTime.AddHours(MilkWithdrawal);
                else
                    return MilkStartTime.AddHours(MilkWithdrawal);
            }
        }

        public DateTime OrganicMeatWithdrawalDate
        {
            get
            {
                // Same day-based rule as MeatWithdrawalDate, using the organic meat period.
                if (OrganicMeatWithdrawal == -1)
                    return Constants.BLANK_DATE;
                else if (EndTreatmentDate != Constants.BLANK_DATE)
                    return EndTreatmentDate.AddDays(OrganicMeatWithdrawal);
                else
                    return TreatmentDate.AddDays(OrganicMeatWithdrawal);
            }
        }

        public DateTime OrganicMilkWithdrawalDate
        {
            get
            {
                // Same hour-based rule as MilkWithdrawalDate, using the organic milk period.
                if (OrganicMilkWithdrawal == -1)
                    return Constants.BLANK_DATE;
                else if (MilkEndTime != Constants.BLANK_DATE)
                    return MilkEndTime.AddHours(OrganicMilkWithdrawal);
                else
                    return MilkStartTime.AddHours(OrganicMilkWithdrawal);
            }
        }

        public bool IsAntibiotic
        {
            get
            {
                return !AntibioticIngredient.Empty();
            }
        }

        /// <summary>
        /// These are fixed answers: whatever its properties hold, the item reports itself as not
        /// fresh, not dirty, not deleted and unchanged.
        /// </summary>
        public bool IsFresh
        {
            get { return false; }
        }

        public bool IsDirty
        {
            get { return false; }
        }

        public bool IsDeleted
        {
            get { return false; }
        }

        public bool IsUnchanged
        {
            get { return true; }
        }

        /// <summary>
        /// Every IDataItem persistence and concurrency method throws a plain Exception, so a call
        /// that tries to delete, save, bind or read a row into this item fails at run time.
        /// </summary>
        public void Delete()
        {
            throw new Exception("Delete method not supported");
        }

        public void DeleteAndUpdate()
        {
            throw new Exception("DeleteAndUpdate method not supported");
        }

        public void AcceptChanges()
        {
            throw new Exception("AcceptChanges method not supported");
        }

        public void Update()
        {
            throw new Exception("Update method not supported");
        }

        public void DataReader(DbDataReader reader)
        {
            throw new Exception("DataReader method not supported");
        }

        public void Parameters(DbCommand cmd)
        {
            throw new Exception("Parameters method not supported");
        }

        public string GetConcurrencyId(string table)
        {
            throw new Exception("GetConcurrencyId method not supported");
        }

        public void SetConcurrencyId(string table, string concurencyId)
        {
            throw new Exception("SetConcurrencyId method not supported");
        }

        /// <summary>
        /// Both methods raise their event with this item as sender; the null-conditional call does
        /// nothing when no handler is attached.
        /// </summary>
        public void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }

        public void OnDataItemDeleted(EventArgs e)
        {
            DataItemDeleted?.Invoke(this, e);
        }
    }
}
#pragma warning restore 1591
