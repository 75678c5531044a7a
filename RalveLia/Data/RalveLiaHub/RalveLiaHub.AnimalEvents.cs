namespace RalveLia.Data.RalveLiaHub {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubCattleMissingTag", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [System.SerializableAttribute()]
    public class HubCattleMissingTag : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnimalEIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnimalEartagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ServerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TagTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TimestampField;
        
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
        public string AnimalEID {
            get {
                return this.AnimalEIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AnimalEIDField, value) != true)) {
                    this.AnimalEIDField = value;
                    this.RaisePropertyChanged("AnimalEID");
                }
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
        public int TagType {
            get {
                return this.TagTypeField;
            }
            set {
                if ((this.TagTypeField.Equals(value) != true)) {
                    this.TagTypeField = value;
                    this.RaisePropertyChanged("TagType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                if ((this.TimestampField.Equals(value) != true)) {
                    this.TimestampField = value;
                    this.RaisePropertyChanged("Timestamp");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubCattleBirth", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [System.SerializableAttribute()]
    public class HubCattleBirth : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnimalEIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnimalEartagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime BirthDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BirthNoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CalfBirthWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalfBreedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CalfCaesareanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CalfCalvingEaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalfColourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalfEIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalfEartagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalfHerdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CalfMalpresentationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CalfManagementGroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CalfManagementPenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalfManagementTagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalfNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalfNoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CalfSexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalfSireField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CalfSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CalfTwinStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CalfVigourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CalvingResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CowNoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CowTemperamentField;
        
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
        public string AnimalEID {
            get {
                return this.AnimalEIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AnimalEIDField, value) != true)) {
                    this.AnimalEIDField = value;
                    this.RaisePropertyChanged("AnimalEID");
                }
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
        public System.DateTime BirthDate {
            get {
                return this.BirthDateField;
            }
            set {
                if ((this.BirthDateField.Equals(value) != true)) {
                    this.BirthDateField = value;
                    this.RaisePropertyChanged("BirthDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BirthNote {
            get {
                return this.BirthNoteField;
            }
            set {
                if ((object.ReferenceEquals(this.BirthNoteField, value) != true)) {
                    this.BirthNoteField = value;
                    this.RaisePropertyChanged("BirthNote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CalfBirthWeight {
            get {
                return this.CalfBirthWeightField;
            }
            set {
                if ((this.CalfBirthWeightField.Equals(value) != true)) {
                    this.CalfBirthWeightField = value;
                    this.RaisePropertyChanged("CalfBirthWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalfBreed {
            get {
                return this.CalfBreedField;
            }
            set {
                if ((object.ReferenceEquals(this.CalfBreedField, value) != true)) {
                    this.CalfBreedField = value;
                    this.RaisePropertyChanged("CalfBreed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CalfCaesarean {
            get {
                return this.CalfCaesareanField;
            }
            set {
                if ((this.CalfCaesareanField.Equals(value) != true)) {
                    this.CalfCaesareanField = value;
                    this.RaisePropertyChanged("CalfCaesarean");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CalfCalvingEase {
            get {
                return this.CalfCalvingEaseField;
            }
            set {
                if ((this.CalfCalvingEaseField.Equals(value) != true)) {
                    this.CalfCalvingEaseField = value;
                    this.RaisePropertyChanged("CalfCalvingEase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalfColour {
            get {
                return this.CalfColourField;
            }
            set {
                if ((object.ReferenceEquals(this.CalfColourField, value) != true)) {
                    this.CalfColourField = value;
                    this.RaisePropertyChanged("CalfColour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalfEID {
            get {
                return this.CalfEIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CalfEIDField, value) != true)) {
                    this.CalfEIDField = value;
                    this.RaisePropertyChanged("CalfEID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalfEartag {
            get {
                return this.CalfEartagField;
            }
            set {
                if ((object.ReferenceEquals(this.CalfEartagField, value) != true)) {
                    this.CalfEartagField = value;
                    this.RaisePropertyChanged("CalfEartag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalfHerd {
            get {
                return this.CalfHerdField;
            }
            set {
                if ((object.ReferenceEquals(this.CalfHerdField, value) != true)) {
                    this.CalfHerdField = value;
                    this.RaisePropertyChanged("CalfHerd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CalfMalpresentation {
            get {
                return this.CalfMalpresentationField;
            }
            set {
                if ((this.CalfMalpresentationField.Equals(value) != true)) {
                    this.CalfMalpresentationField = value;
                    this.RaisePropertyChanged("CalfMalpresentation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CalfManagementGroup {
            get {
                return this.CalfManagementGroupField;
            }
            set {
                if ((this.CalfManagementGroupField.Equals(value) != true)) {
                    this.CalfManagementGroupField = value;
                    this.RaisePropertyChanged("CalfManagementGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CalfManagementPen {
            get {
                return this.CalfManagementPenField;
            }
            set {
                if ((this.CalfManagementPenField.Equals(value) != true)) {
                    this.CalfManagementPenField = value;
                    this.RaisePropertyChanged("CalfManagementPen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalfManagementTag {
            get {
                return this.CalfManagementTagField;
            }
            set {
                if ((object.ReferenceEquals(this.CalfManagementTagField, value) != true)) {
                    this.CalfManagementTagField = value;
                    this.RaisePropertyChanged("CalfManagementTag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalfName {
            get {
                return this.CalfNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CalfNameField, value) != true)) {
                    this.CalfNameField = value;
                    this.RaisePropertyChanged("CalfName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalfNote {
            get {
                return this.CalfNoteField;
            }
            set {
                if ((object.ReferenceEquals(this.CalfNoteField, value) != true)) {
                    this.CalfNoteField = value;
                    this.RaisePropertyChanged("CalfNote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CalfSex {
            get {
                return this.CalfSexField;
            }
            set {
                if ((this.CalfSexField.Equals(value) != true)) {
                    this.CalfSexField = value;
                    this.RaisePropertyChanged("CalfSex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalfSire {
            get {
                return this.CalfSireField;
            }
            set {
                if ((object.ReferenceEquals(this.CalfSireField, value) != true)) {
                    this.CalfSireField = value;
                    this.RaisePropertyChanged("CalfSire");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CalfSize {
            get {
                return this.CalfSizeField;
            }
            set {
                if ((this.CalfSizeField.Equals(value) != true)) {
                    this.CalfSizeField = value;
                    this.RaisePropertyChanged("CalfSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CalfTwinStatus {
            get {
                return this.CalfTwinStatusField;
            }
            set {
                if ((this.CalfTwinStatusField.Equals(value) != true)) {
                    this.CalfTwinStatusField = value;
                    this.RaisePropertyChanged("CalfTwinStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CalfVigour {
            get {
                return this.CalfVigourField;
            }
            set {
                if ((this.CalfVigourField.Equals(value) != true)) {
                    this.CalfVigourField = value;
                    this.RaisePropertyChanged("CalfVigour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CalvingResult {
            get {
                return this.CalvingResultField;
            }
            set {
                if ((this.CalvingResultField.Equals(value) != true)) {
                    this.CalvingResultField = value;
                    this.RaisePropertyChanged("CalvingResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CowNote {
            get {
                return this.CowNoteField;
            }
            set {
                if ((object.ReferenceEquals(this.CowNoteField, value) != true)) {
                    this.CowNoteField = value;
                    this.RaisePropertyChanged("CowNote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CowTemperament {
            get {
                return this.CowTemperamentField;
            }
            set {
                if ((this.CowTemperamentField.Equals(value) != true)) {
                    this.CowTemperamentField = value;
                    this.RaisePropertyChanged("CowTemperament");
                }
            }
        }
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CastratedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Castrated {
            get {
                return this.CastratedField;
            }
            set {
                if ((this.CastratedField.Equals(value) != true)) {
                    this.CastratedField = value;
                    this.RaisePropertyChanged("Castrated");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubCattlePrescriptTreatment", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [System.SerializableAttribute()]
    public class HubCattlePrescriptTreatment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdministeredByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnimalEIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnimalEartagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PrescriptionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ServerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TreatmentDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TreatmentNoteField;
        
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
        public string AnimalEID {
            get {
                return this.AnimalEIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AnimalEIDField, value) != true)) {
                    this.AnimalEIDField = value;
                    this.RaisePropertyChanged("AnimalEID");
                }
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubSheepSpotTreatment", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Sheep")]
    [System.SerializableAttribute()]
    public class HubSheepSpotTreatment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdministeredByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnimalEartagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DoseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DoseUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MedicineNameField;
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubSheepDeath", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Sheep")]
    [System.SerializableAttribute()]
    public class HubSheepDeath : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnimalEartagField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]

        private System.DateTime DeathDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeathNoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeathReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HaulierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HaulierRegNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MovedFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MovedToField;
        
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
        public System.DateTime DeathDate {
            get {
                return this.DeathDateField;
            }
            set {
                if ((this.DeathDateField.Equals(value) != true)) {
                    this.DeathDateField = value;
                    this.RaisePropertyChanged("DeathDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeathNote {
            get {
                return this.DeathNoteField;
            }
            set {
                if ((object.ReferenceEquals(this.DeathNoteField, value) != true)) {
                    this.DeathNoteField = value;
                    this.RaisePropertyChanged("DeathNote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeathReason {
            get {
                return this.DeathReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.DeathReasonField, value) != true)) {
                    this.DeathReasonField = value;
                    this.RaisePropertyChanged("DeathReason");
                }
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
}
