using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace RalveLia.Data.RalveLiaHub
{
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "HubCattleSession", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [Serializable()]
    public class HubCattleSession : IExtensibleDataObject, INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private string ExtendedDetailsField;

        [OptionalField()]
        private int ServerIdField;

        [OptionalField()]
        private string SessionNameField;

        [OptionalField()]
        private string SessionReferenceField;

        [OptionalField()]
        private int SessionTypeField;

        [OptionalField()]
        private System.DateTime TimeStampField;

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
        public string ExtendedDetails
        {
            get
            {
                return this.ExtendedDetailsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ExtendedDetailsField, value) != true))
                {
                    this.ExtendedDetailsField = value;
                    this.RaisePropertyChanged("ExtendedDetails");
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
        public string SessionName
        {
            get
            {
                return this.SessionNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SessionNameField, value) != true))
                {
                    this.SessionNameField = value;
                    this.RaisePropertyChanged("SessionName");
                }
            }
        }
        
        [DataMember()]
        public string SessionReference
        {
            get
            {
                return this.SessionReferenceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SessionReferenceField, value) != true))
                {
                    this.SessionReferenceField = value;
                    this.RaisePropertyChanged("SessionReference");
                }
            }
        }
        
        [DataMember()]
        public int SessionType
        {
            get
            {
                return this.SessionTypeField;
            }
            set
            {
                if ((this.SessionTypeField.Equals(value) != true))
                {
                    this.SessionTypeField = value;
                    this.RaisePropertyChanged("SessionType");
                }
            }
        }

        [DataMember()]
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
