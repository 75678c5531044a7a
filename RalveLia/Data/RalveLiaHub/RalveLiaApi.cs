namespace RalveLia.Data.RalveLiaHub {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubSheepNote", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Sheep")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class HubSheepNote : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnimalEartagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime NoteDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NoteLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ServerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SheepTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AnimalEartag {
            get {
                return this.AnimalEartagField;
            }
            set {
                if ((object.ReferenceEquals(this.AnimalEartagField, value) != true)) {
                    this.AnimalEartagField = value;
                    this.RaisePropertyChanged("AnimalEartag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NoteDate {
            get {
                return this.NoteDateField;
            }
            set {
                if ((this.NoteDateField.Equals(value) != true)) {
                    this.NoteDateField = value;
                    this.RaisePropertyChanged("NoteDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NoteLocation {
            get {
                return this.NoteLocationField;
            }
            set {
                if ((this.NoteLocationField.Equals(value) != true)) {
                    this.NoteLocationField = value;
                    this.RaisePropertyChanged("NoteLocation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NoteMessage {
            get {
                return this.NoteMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteMessageField, value) != true)) {
                    this.NoteMessageField = value;
                    this.RaisePropertyChanged("NoteMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServerId {
            get {
                return this.ServerIdField;
            }
            set {
                if ((this.ServerIdField.Equals(value) != true)) {
                    this.ServerIdField = value;
                    this.RaisePropertyChanged("ServerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SheepType {
            get {
                return this.SheepTypeField;
            }
            set {
                if ((this.SheepTypeField.Equals(value) != true)) {
                    this.SheepTypeField = value;
                    this.RaisePropertyChanged("SheepType");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubSheepTreatment", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Sheep")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class HubSheepTreatment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdministeredByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DoseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DoseUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MedicineNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ServerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SheepTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TreatmentDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TreatmentLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TreatmentNoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TreatmentReasonField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdministeredBy {
            get {
                return this.AdministeredByField;
            }
            set {
                if ((this.AdministeredByField.Equals(value) != true)) {
                    this.AdministeredByField = value;
                    this.RaisePropertyChanged("AdministeredBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Dose {
            get {
                return this.DoseField;
            }
            set {
                if ((this.DoseField.Equals(value) != true)) {
                    this.DoseField = value;
                    this.RaisePropertyChanged("Dose");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DoseUnit {
            get {
                return this.DoseUnitField;
            }
            set {
                if ((this.DoseUnitField.Equals(value) != true)) {
                    this.DoseUnitField = value;
                    this.RaisePropertyChanged("DoseUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MedicineName {
            get {
                return this.MedicineNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MedicineNameField, value) != true)) {
                    this.MedicineNameField = value;
                    this.RaisePropertyChanged("MedicineName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Qty {
            get {
                return this.QtyField;
            }
            set {
                if ((this.QtyField.Equals(value) != true)) {
                    this.QtyField = value;
                    this.RaisePropertyChanged("Qty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServerId {
            get {
                return this.ServerIdField;
            }
            set {
                if ((this.ServerIdField.Equals(value) != true)) {
                    this.ServerIdField = value;
                    this.RaisePropertyChanged("ServerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SheepType {
            get {
                return this.SheepTypeField;
            }
            set {
                if ((this.SheepTypeField.Equals(value) != true)) {
                    this.SheepTypeField = value;
                    this.RaisePropertyChanged("SheepType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TreatmentDate {
            get {
                return this.TreatmentDateField;
            }
            set {
                if ((this.TreatmentDateField.Equals(value) != true)) {
                    this.TreatmentDateField = value;
                    this.RaisePropertyChanged("TreatmentDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TreatmentLocation {
            get {
                return this.TreatmentLocationField;
            }
            set {
                if ((this.TreatmentLocationField.Equals(value) != true)) {
                    this.TreatmentLocationField = value;
                    this.RaisePropertyChanged("TreatmentLocation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TreatmentNote {
            get {
                return this.TreatmentNoteField;
            }
            set {
                if ((object.ReferenceEquals(this.TreatmentNoteField, value) != true)) {
                    this.TreatmentNoteField = value;
                    this.RaisePropertyChanged("TreatmentNote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TreatmentReason {
            get {
                return this.TreatmentReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.TreatmentReasonField, value) != true)) {
                    this.TreatmentReasonField = value;
                    this.RaisePropertyChanged("TreatmentReason");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubCattleSessionTreatment", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class HubCattleSessionTreatment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdministeredByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DoseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DoseUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsPrescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MedicineNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PrescriptionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TreatmentOtherReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TreatmentReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TreatmentTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdministeredBy {
            get {
                return this.AdministeredByField;
            }
            set {
                if ((this.AdministeredByField.Equals(value) != true)) {
                    this.AdministeredByField = value;
                    this.RaisePropertyChanged("AdministeredBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Dose {
            get {
                return this.DoseField;
            }
            set {
                if ((this.DoseField.Equals(value) != true)) {
                    this.DoseField = value;
                    this.RaisePropertyChanged("Dose");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DoseUnit {
            get {
                return this.DoseUnitField;
            }
            set {
                if ((this.DoseUnitField.Equals(value) != true)) {
                    this.DoseUnitField = value;
                    this.RaisePropertyChanged("DoseUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPrescription {
            get {
                return this.IsPrescriptionField;
            }
            set {
                if ((this.IsPrescriptionField.Equals(value) != true)) {
                    this.IsPrescriptionField = value;
                    this.RaisePropertyChanged("IsPrescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MedicineName {
            get {
                return this.MedicineNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MedicineNameField, value) != true)) {
                    this.MedicineNameField = value;
                    this.RaisePropertyChanged("MedicineName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PrescriptionId {
            get {
                return this.PrescriptionIdField;
            }
            set {
                if ((this.PrescriptionIdField.Equals(value) != true)) {
                    this.PrescriptionIdField = value;
                    this.RaisePropertyChanged("PrescriptionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TreatmentOtherReason {
            get {
                return this.TreatmentOtherReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.TreatmentOtherReasonField, value) != true)) {
                    this.TreatmentOtherReasonField = value;
                    this.RaisePropertyChanged("TreatmentOtherReason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TreatmentReason {
            get {
                return this.TreatmentReasonField;
            }
            set {
                if ((this.TreatmentReasonField.Equals(value) != true)) {
                    this.TreatmentReasonField = value;
                    this.RaisePropertyChanged("TreatmentReason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TreatmentType {
            get {
                return this.TreatmentTypeField;
            }
            set {
                if ((this.TreatmentTypeField.Equals(value) != true)) {
                    this.TreatmentTypeField = value;
                    this.RaisePropertyChanged("TreatmentType");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubCattleSessionMovement", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class HubCattleSessionMovement : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HaulierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HaulierRegNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MovedFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MovedToField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Haulier {
            get {
                return this.HaulierField;
            }
            set {
                if ((this.HaulierField.Equals(value) != true)) {
                    this.HaulierField = value;
                    this.RaisePropertyChanged("Haulier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HaulierRegNo {
            get {
                return this.HaulierRegNoField;
            }
            set {
                if ((object.ReferenceEquals(this.HaulierRegNoField, value) != true)) {
                    this.HaulierRegNoField = value;
                    this.RaisePropertyChanged("HaulierRegNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MovedFrom {
            get {
                return this.MovedFromField;
            }
            set {
                if ((this.MovedFromField.Equals(value) != true)) {
                    this.MovedFromField = value;
                    this.RaisePropertyChanged("MovedFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MovedTo {
            get {
                return this.MovedToField;
            }
            set {
                if ((this.MovedToField.Equals(value) != true)) {
                    this.MovedToField = value;
                    this.RaisePropertyChanged("MovedTo");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubCattleAlertDelete", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class HubCattleAlertDelete : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnimalEartagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FmAlertIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ServerIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AnimalEartag {
            get {
                return this.AnimalEartagField;
            }
            set {
                if ((object.ReferenceEquals(this.AnimalEartagField, value) != true)) {
                    this.AnimalEartagField = value;
                    this.RaisePropertyChanged("AnimalEartag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FmAlertId {
            get {
                return this.FmAlertIdField;
            }
            set {
                if ((this.FmAlertIdField.Equals(value) != true)) {
                    this.FmAlertIdField = value;
                    this.RaisePropertyChanged("FmAlertId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServerId {
            get {
                return this.ServerIdField;
            }
            set {
                if ((this.ServerIdField.Equals(value) != true)) {
                    this.ServerIdField = value;
                    this.RaisePropertyChanged("ServerId");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
