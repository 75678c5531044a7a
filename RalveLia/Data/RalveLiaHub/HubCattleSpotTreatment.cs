using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace RalveLia.Data.RalveLiaHub
{
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "HubCattleSpotTreatment", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [Serializable()]
    public class HubCattleSpotTreatment : IExtensibleDataObject, INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private int AdministeredByField;
        
        [OptionalField()]
        private string AnimalEIDField;
        
        [OptionalField()]
        private string AnimalEartagField;
        
        [OptionalField()]
        private decimal DoseField;
        
        [OptionalField()]
        private int DoseUnitField;
        
        [OptionalField()]
        private string MedicineNameField;
        
        [OptionalField()]
        private int ServerIdField;
        
        [OptionalField()]
        private System.DateTime TreatmentDateField;
        
        [OptionalField()]
        private string TreatmentNoteField;
        
        [OptionalField()]
        private int TreatmentReasonField;
        
        [DataMember()] public string TreatmentOtherReason { get; set; }

        [DataMember()] public int TreatmentLocation { get; set; }

        [DataMember()] public string BatchNumber { get; set; }

        [DataMember()] public decimal PurchaseQty { get; set; }

        [DataMember()] public System.DateTime ExpiryDate { get; set; }

        [DataMember()] public int Supplier { get; set; }

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [DataMember()]
        public int AdministeredBy
        {
            get
            {
                return this.AdministeredByField;
            }
            set
            {
                if ((this.AdministeredByField.Equals(value) != true))
                {
                    this.AdministeredByField = value;
                    this.RaisePropertyChanged("AdministeredBy");
                }
            }
        }
        
        [DataMember()]
        public string AnimalEID
        {
            get
            {
                return this.AnimalEIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AnimalEIDField, value) != true))
                {
                    this.AnimalEIDField = value;
                    this.RaisePropertyChanged("AnimalEID");
                }
            }
        }
        
        [DataMember()]
        public string AnimalEartag
        {
            get
            {
                return this.AnimalEartagField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AnimalEartagField, value) != true))
                {
                    this.AnimalEartagField = value;
                    this.RaisePropertyChanged("AnimalEartag");
                }
            }
        }
        
        [DataMember()]
        public decimal Dose
        {
            get
            {
                return this.DoseField;
            }
            set
            {
                if ((this.DoseField.Equals(value) != true))
                {
                    this.DoseField = value;
                    this.RaisePropertyChanged("Dose");
                }
            }
        }
        
        [DataMember()]
        public int DoseUnit
        {
            get
            {
                return this.DoseUnitField;
            }
            set
            {
                if ((this.DoseUnitField.Equals(value) != true))
                {
                    this.DoseUnitField = value;
                    this.RaisePropertyChanged("DoseUnit");
                }
            }
        }
        
        [DataMember()]
        public string MedicineName
        {
            get
            {
                return this.MedicineNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MedicineNameField, value) != true))
                {
                    this.MedicineNameField = value;
                    this.RaisePropertyChanged("MedicineName");
                }
            }
        }
        
        [DataMember()]
        public int ServerId
        {
            get
            {
                return this.ServerIdField;
            }
            set
            {
                if ((this.ServerIdField.Equals(value) != true))
                {
                    this.ServerIdField = value;
                    this.RaisePropertyChanged("ServerId");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime TreatmentDate
        {
            get
            {
                return this.TreatmentDateField;
            }
            set
            {
                if ((this.TreatmentDateField.Equals(value) != true))
                {
                    this.TreatmentDateField = value;
                    this.RaisePropertyChanged("TreatmentDate");
                }
            }
        }
        
        [DataMember()]
        public string TreatmentNote
        {
            get
            {
                return this.TreatmentNoteField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TreatmentNoteField, value) != true))
                {
                    this.TreatmentNoteField = value;
                    this.RaisePropertyChanged("TreatmentNote");
                }
            }
        }
        
        [DataMember()]
        public int TreatmentReason
        {
            get
            {
                return this.TreatmentReasonField;
            }
            set
            {
                if ((this.TreatmentReasonField.Equals(value) != true))
                {
                    this.TreatmentReasonField = value;
                    this.RaisePropertyChanged("TreatmentReason");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
