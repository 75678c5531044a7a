using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace RalveLia.Data.RalveLiaHub
{
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "HubCattleNote", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [Serializable()]
    public class HubCattleNote : IExtensibleDataObject, INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private string AnimalEIDField;
        
        [OptionalField()]
        private string AnimalEartagField;
        
        [OptionalField()]
        private System.DateTime NoteDateField;
        
        [OptionalField()]
        private string NoteMessageField;
        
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
        public System.DateTime NoteDate
        {
            get
            {
                return this.NoteDateField;
            }
            set
            {
                if ((this.NoteDateField.Equals(value) != true))
                {
                    this.NoteDateField = value;
                    this.RaisePropertyChanged("NoteDate");
                }
            }
        }
        
        [DataMember()]
        public string NoteMessage
        {
            get
            {
                return this.NoteMessageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NoteMessageField, value) != true))
                {
                    this.NoteMessageField = value;
                    this.RaisePropertyChanged("NoteMessage");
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
