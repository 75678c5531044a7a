namespace RalveLia.Data.RalveLiaHub
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubResponse", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Responses")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalveLia.Data.RalveLiaHub.HubResponseScotEidCattle))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalveLia.Data.RalveLiaHub.HubResponseFarmData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalveLia.Data.RalveLiaHub.HubResponseGetAssortment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalveLia.Data.RalveLiaHub.HubResponseCount))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalveLia.Data.RalveLiaHub.HubResponseAssortment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalveLia.Data.RalveLiaHub.HubResponseSubmission))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalveLia.Data.RalveLiaHub.HubResponseDatabaseList))]
    public partial class HubResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.HubError ErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SuccessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TimeStampField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.HubError Error
        {
            get
            {
                return this.ErrorField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ErrorField, value) != true))
                {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success
        {
            get
            {
                return this.SuccessField;
            }
            set
            {
                if ((this.SuccessField.Equals(value) != true))
                {
                    this.SuccessField = value;
                    this.RaisePropertyChanged("Success");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeStamp
        {
            get
            {
                return this.TimeStampField;
            }
            set
            {
                if ((this.TimeStampField.Equals(value) != true))
                {
                    this.TimeStampField = value;
                    this.RaisePropertyChanged("TimeStamp");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubResponseFarmData", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Responses")]
    public partial class HubResponseFarmData : RalveLia.Data.RalveLiaHub.HubResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.FdCattleAlert[] CattleAlertsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.FdCattleAnimal[] CattleAnimalsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.FdCattleManagementGroup[] CattleManagementGroupsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.FdCattleManagementPen[] CattleManagementPensField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.FdCattlePurchase[] CattlePurchasesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.FdCattleService[] CattleServicesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.FdCattleTreatment[] CattleTreatmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.FdCattleWeight[] CattleWeightsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HoldingNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.FdHolding[] HoldingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.FdLocation[] LocationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.FdPerson[] PersonsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusinessName
        {
            get
            {
                return this.BusinessNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.BusinessNameField, value) != true))
                {
                    this.BusinessNameField = value;
                    this.RaisePropertyChanged("BusinessName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.FdCattleAlert[] CattleAlerts
        {
            get
            {
                return this.CattleAlertsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CattleAlertsField, value) != true))
                {
                    this.CattleAlertsField = value;
                    this.RaisePropertyChanged("CattleAlerts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.FdCattleAnimal[] CattleAnimals
        {
            get
            {
                return this.CattleAnimalsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CattleAnimalsField, value) != true))
                {
                    this.CattleAnimalsField = value;
                    this.RaisePropertyChanged("CattleAnimals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.FdCattleManagementGroup[] CattleManagementGroups
        {
            get
            {
                return this.CattleManagementGroupsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CattleManagementGroupsField, value) != true))
                {
                    this.CattleManagementGroupsField = value;
                    this.RaisePropertyChanged("CattleManagementGroups");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.FdCattleManagementPen[] CattleManagementPens
        {
            get
            {
                return this.CattleManagementPensField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CattleManagementPensField, value) != true))
                {
                    this.CattleManagementPensField = value;
                    this.RaisePropertyChanged("CattleManagementPens");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.FdCattlePurchase[] CattlePurchases
        {
            get
            {
                return this.CattlePurchasesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CattlePurchasesField, value) != true))
                {
                    this.CattlePurchasesField = value;
                    this.RaisePropertyChanged("CattlePurchases");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.FdCattleService[] CattleServices
        {
            get
            {
                return this.CattleServicesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CattleServicesField, value) != true))
                {
                    this.CattleServicesField = value;
                    this.RaisePropertyChanged("CattleServices");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.FdCattleTreatment[] CattleTreatments
        {
            get
            {
                return this.CattleTreatmentsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CattleTreatmentsField, value) != true))
                {
                    this.CattleTreatmentsField = value;
                    this.RaisePropertyChanged("CattleTreatments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.FdCattleWeight[] CattleWeights
        {
            get
            {
                return this.CattleWeightsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CattleWeightsField, value) != true))
                {
                    this.CattleWeightsField = value;
                    this.RaisePropertyChanged("CattleWeights");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HoldingNumber
        {
            get
            {
                return this.HoldingNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(this.HoldingNumberField, value) != true))
                {
                    this.HoldingNumberField = value;
                    this.RaisePropertyChanged("HoldingNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.FdHolding[] Holdings
        {
            get
            {
                return this.HoldingsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.HoldingsField, value) != true))
                {
                    this.HoldingsField = value;
                    this.RaisePropertyChanged("Holdings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.FdLocation[] Locations
        {
            get
            {
                return this.LocationsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LocationsField, value) != true))
                {
                    this.LocationsField = value;
                    this.RaisePropertyChanged("Locations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.FdPerson[] Persons
        {
            get
            {
                return this.PersonsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PersonsField, value) != true))
                {
                    this.PersonsField = value;
                    this.RaisePropertyChanged("Persons");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubResponseGetAssortment", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Responses")]
    public partial class HubResponseGetAssortment : RalveLia.Data.RalveLiaHub.HubResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AssortmentIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LockMomentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.HubSubmission[] SubmissionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssortmentId
        {
            get
            {
                return this.AssortmentIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AssortmentIdField, value) != true))
                {
                    this.AssortmentIdField = value;
                    this.RaisePropertyChanged("AssortmentId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LockMoment
        {
            get
            {
                return this.LockMomentField;
            }
            set
            {
                if ((this.LockMomentField.Equals(value) != true))
                {
                    this.LockMomentField = value;
                    this.RaisePropertyChanged("LockMoment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.HubSubmission[] Submissions
        {
            get
            {
                return this.SubmissionsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SubmissionsField, value) != true))
                {
                    this.SubmissionsField = value;
                    this.RaisePropertyChanged("Submissions");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubResponseCount", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Responses")]
    public partial class HubResponseCount : RalveLia.Data.RalveLiaHub.HubResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Count
        {
            get
            {
                return this.CountField;
            }
            set
            {
                if ((this.CountField.Equals(value) != true))
                {
                    this.CountField = value;
                    this.RaisePropertyChanged("Count");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubResponseAssortment", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Responses")]
    public partial class HubResponseAssortment : RalveLia.Data.RalveLiaHub.HubResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AssortmentIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalveLia.Data.RalveLiaHub.HubResponseSubmission[] SubmissionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssortmentId
        {
            get
            {
                return this.AssortmentIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AssortmentIdField, value) != true))
                {
                    this.AssortmentIdField = value;
                    this.RaisePropertyChanged("AssortmentId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalveLia.Data.RalveLiaHub.HubResponseSubmission[] Submissions
        {
            get
            {
                return this.SubmissionsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SubmissionsField, value) != true))
                {
                    this.SubmissionsField = value;
                    this.RaisePropertyChanged("Submissions");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubResponseSubmission", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Responses")]
    public partial class HubResponseSubmission : RalveLia.Data.RalveLiaHub.HubResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubmissionTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnId
        {
            get
            {
                return this.ReturnIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ReturnIdField, value) != true))
                {
                    this.ReturnIdField = value;
                    this.RaisePropertyChanged("ReturnId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SubmissionType
        {
            get
            {
                return this.SubmissionTypeField;
            }
            set
            {
                if ((this.SubmissionTypeField.Equals(value) != true))
                {
                    this.SubmissionTypeField = value;
                    this.RaisePropertyChanged("SubmissionType");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HubResponseDatabaseList", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.Responses")]
    public partial class HubResponseDatabaseList : RalveLia.Data.RalveLiaHub.HubResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] DatabaseListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] DatabaseList
        {
            get
            {
                return this.DatabaseListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DatabaseListField, value) != true))
                {
                    this.DatabaseListField = value;
                    this.RaisePropertyChanged("DatabaseList");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FdCattleAlert", Namespace="http://schemas.datacontract.org/2004/07/RalveLia.Hub.FarmData.Cattle")]
    public partial class FdCattleAlert : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AlertColourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AlertIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlertMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnimalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ExpiryDateField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AlertColour
        {
            get
            {
                return this.AlertColourField;
            }
            set
            {
                if ((this.AlertColourField.Equals(value) != true))
                {
                    this.AlertColourField = value;
                    this.RaisePropertyChanged("AlertColour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AlertId
        {
            get
            {
                return this.AlertIdField;
            }
            set
            {
                if ((this.AlertIdField.Equals(value) != true))
                {
                    this.AlertIdField = value;
                    this.RaisePropertyChanged("AlertId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlertMessage
        {
            get
            {
                return this.AlertMessageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AlertMessageField, value) != true))
                {
                    this.AlertMessageField = value;
                    this.RaisePropertyChanged("AlertMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnimalId
        {
            get
            {
                return this.AnimalIdField;
            }
            set
            {
                if ((this.AnimalIdField.Equals(value) != true))
                {
                    this.AnimalIdField = value;
                    this.RaisePropertyChanged("AnimalId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExpiryDate
        {
            get
            {
                return this.ExpiryDateField;
            }
            set
            {
                if ((this.ExpiryDateField.Equals(value) != true))
                {
                    this.ExpiryDateField = value;
                    this.RaisePropertyChanged("ExpiryDate");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
