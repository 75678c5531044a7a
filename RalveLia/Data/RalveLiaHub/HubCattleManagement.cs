using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace RalveLia.Data.RalveLiaHub
{
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "HubCattleManagement", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [Serializable()]
    public class HubCattleManagement : IExtensibleDataObject, INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private string AnimalEIDField;
        
        [OptionalField()]
        private string AnimalEartagField;
        
        [OptionalField()]
        private bool ChangeManagementGroupField;
        
        [OptionalField()]
        private bool ChangeManagementPenField;
        
        [OptionalField()]
        private bool ChangeManagementTagField;
        
        [OptionalField()]
        private int ManagementGroupField;
        
        [OptionalField()]
        private string ManagementNoteField;
        
        [OptionalField()]
        private int ManagementPenField;
        
        [OptionalField()]
        private string ManagementTagField;
        
        [OptionalField()]
        private int ServerIdField;
        
        [OptionalField()]
        private System.DateTime TimestampField;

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
        public bool ChangeManagementGroup
        {
            get
            {
                return this.ChangeManagementGroupField;
            }
            set
            {
                if ((this.ChangeManagementGroupField.Equals(value) != true))
                {
                    this.ChangeManagementGroupField = value;
                    this.RaisePropertyChanged("ChangeManagementGroup");
                }
            }
        }
        
        [DataMember()]
        public bool ChangeManagementPen
        {
            get
            {
                return this.ChangeManagementPenField;
            }
            set
            {
                if ((this.ChangeManagementPenField.Equals(value) != true))
                {
                    this.ChangeManagementPenField = value;
                    this.RaisePropertyChanged("ChangeManagementPen");
                }
            }
        }
        
        [DataMember()]
        public bool ChangeManagementTag
        {
            get
            {
                return this.ChangeManagementTagField;
            }
            set
            {
                if ((this.ChangeManagementTagField.Equals(value) != true))
                {
                    this.ChangeManagementTagField = value;
                    this.RaisePropertyChanged("ChangeManagementTag");
                }
            }
        }
        
        [DataMember()]
        public int ManagementGroup
        {
            get
            {
                return this.ManagementGroupField;
            }
            set
            {
                if ((this.ManagementGroupField.Equals(value) != true))
                {
                    this.ManagementGroupField = value;
                    this.RaisePropertyChanged("ManagementGroup");
                }
            }
        }
        
        [DataMember()]
        public string ManagementNote
        {
            get
            {
                return this.ManagementNoteField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ManagementNoteField, value) != true))
                {
                    this.ManagementNoteField = value;
                    this.RaisePropertyChanged("ManagementNote");
                }
            }
        }
        
        [DataMember()]
        public int ManagementPen
        {
            get
            {
                return this.ManagementPenField;
            }
            set
            {
                if ((this.ManagementPenField.Equals(value) != true))
                {
                    this.ManagementPenField = value;
                    this.RaisePropertyChanged("ManagementPen");
                }
            }
        }
        
        [DataMember()]
        public string ManagementTag
        {
            get
            {
                return this.ManagementTagField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ManagementTagField, value) != true))
                {
                    this.ManagementTagField = value;
                    this.RaisePropertyChanged("ManagementTag");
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
        public System.DateTime Timestamp
        {
            get
            {
                return this.TimestampField;
            }
            set
            {
                if ((this.TimestampField.Equals(value) != true))
                {
                    this.TimestampField = value;
                    this.RaisePropertyChanged("Timestamp");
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
