using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace RalveLia.Data.RalveLiaHub
{
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "HubCattleDeath", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [Serializable()]
    public class HubCattleDeath : IExtensibleDataObject, INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private string AnimalEIDField;
        
        [OptionalField()]
        private string AnimalEartagField;
        
        [OptionalField()]
        private System.DateTime DeathDateField;
        
        [OptionalField()]
        private string DeathNoteField;
        
        [OptionalField()]
        private int DeathReasonField;
        
        [OptionalField()]
        private int HaulierField;
        
        [OptionalField()]
        private string HaulierRegNoField;
        
        [OptionalField()]
        private int MovedFromField;
        
        [OptionalField()]
        private int MovedToField;
        
        [OptionalField()]
        private int ServerIdField;
        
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
        public System.DateTime DeathDate
        {
            get
            {
                return this.DeathDateField;
            }
            set
            {
                if ((this.DeathDateField.Equals(value) != true))
                {
                    this.DeathDateField = value;
                    this.RaisePropertyChanged("DeathDate");
                }
            }
        }
        
        [DataMember()]
        public string DeathNote
        {
            get
            {
                return this.DeathNoteField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DeathNoteField, value) != true))
                {
                    this.DeathNoteField = value;
                    this.RaisePropertyChanged("DeathNote");
                }
            }
        }
        
        [DataMember()]
        public int DeathReason
        {
            get
            {
                return this.DeathReasonField;
            }
            set
            {
                if ((this.DeathReasonField.Equals(value) != true))
                {
                    this.DeathReasonField = value;
                    this.RaisePropertyChanged("DeathReason");
                }
            }
        }
        
        [DataMember()]
        public int Haulier
        {
            get
            {
                return this.HaulierField;
            }
            set
            {
                if ((this.HaulierField.Equals(value) != true))
                {
                    this.HaulierField = value;
                    this.RaisePropertyChanged("Haulier");
                }
            }
        }
        
        [DataMember()]
        public string HaulierRegNo
        {
            get
            {
                return this.HaulierRegNoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.HaulierRegNoField, value) != true))
                {
                    this.HaulierRegNoField = value;
                    this.RaisePropertyChanged("HaulierRegNo");
                }
            }
        }
        
        [DataMember()]
        public int MovedFrom
        {
            get
            {
                return this.MovedFromField;
            }
            set
            {
                if ((this.MovedFromField.Equals(value) != true))
                {
                    this.MovedFromField = value;
                    this.RaisePropertyChanged("MovedFrom");
                }
            }
        }
        
        [DataMember()]
        public int MovedTo
        {
            get
            {
                return this.MovedToField;
            }
            set
            {
                if ((this.MovedToField.Equals(value) != true))
                {
                    this.MovedToField = value;
                    this.RaisePropertyChanged("MovedTo");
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
