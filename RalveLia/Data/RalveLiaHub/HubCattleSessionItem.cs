using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace RalveLia.Data.RalveLiaHub
{
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "HubCattleSessionItem", Namespace = "http://schemas.datacontract.org/2004/07/RalveLia.Hub.Cattle")]
    [Serializable()]
    public class HubCattleSessionItem : IExtensibleDataObject, INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private string AnimalEIDField;
        
        [OptionalField()]
        private string AnimalEartagField;
        
        [OptionalField()]
        private decimal BodyConditionScoreField;
        
        [OptionalField()]
        private string NoteField;
        
        [OptionalField()]
        private int PdDaysField;
        
        [OptionalField()]
        private int PdPeriodField;
        
        [OptionalField()]
        private int PdResultField;
        
        [OptionalField()]
        private decimal PelvicHeightField;
        
        [OptionalField()]
        private decimal PelvicWidthField;
        
        [OptionalField()]
        private int ServerIdField;
        
        [OptionalField()]
        private string SessionField;
        
        [OptionalField()]
        private int TbAvianField;
        
        [OptionalField()]
        private int TbBovineField;
        
        [OptionalField()]
        private decimal TemperatureField;

        [OptionalField()]
        private System.DateTime TimeStampField;

        [OptionalField()]
        private decimal WeightField;
        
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
        public decimal BodyConditionScore
        {
            get
            {
                return this.BodyConditionScoreField;
            }
            set
            {
                if ((this.BodyConditionScoreField.Equals(value) != true))
                {
                    this.BodyConditionScoreField = value;
                    this.RaisePropertyChanged("BodyConditionScore");
                }
            }
        }
        
        [DataMember()]
        public string Note
        {
            get
            {
                return this.NoteField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NoteField, value) != true))
                {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [DataMember()]
        public int PdDays
        {
            get
            {
                return this.PdDaysField;
            }
            set
            {
                if ((this.PdDaysField.Equals(value) != true))
                {
                    this.PdDaysField = value;
                    this.RaisePropertyChanged("PdDays");
                }
            }
        }
        
        [DataMember()]
        public int PdPeriod
        {
            get
            {
                return this.PdPeriodField;
            }
            set
            {
                if ((this.PdPeriodField.Equals(value) != true))
                {
                    this.PdPeriodField = value;
                    this.RaisePropertyChanged("PdPeriod");
                }
            }
        }
        
        [DataMember()]
        public int PdResult
        {
            get
            {
                return this.PdResultField;
            }
            set
            {
                if ((this.PdResultField.Equals(value) != true))
                {
                    this.PdResultField = value;
                    this.RaisePropertyChanged("PdResult");
                }
            }
        }
        
        [DataMember()]
        public decimal PelvicHeight
        {
            get
            {
                return this.PelvicHeightField;
            }
            set
            {
                if ((this.PelvicHeightField.Equals(value) != true))
                {
                    this.PelvicHeightField = value;
                    this.RaisePropertyChanged("PelvicHeight");
                }
            }
        }
        
        [DataMember()]
        public decimal PelvicWidth
        {
            get
            {
                return this.PelvicWidthField;
            }
            set
            {
                if ((this.PelvicWidthField.Equals(value) != true))
                {
                    this.PelvicWidthField = value;
                    this.RaisePropertyChanged("PelvicWidth");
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
        public string Session
        {
            get
            {
                return this.SessionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SessionField, value) != true))
                {
                    this.SessionField = value;
                    this.RaisePropertyChanged("Session");
                }
            }
        }
        
        [DataMember()]
        public int TbAvian
        {
            get
            {
                return this.TbAvianField;
            }
            set
            {
                if ((this.TbAvianField.Equals(value) != true))
                {
                    this.TbAvianField = value;
                    this.RaisePropertyChanged("TbAvian");
                }
            }
        }
        
        [DataMember()]
        public int TbBovine
        {
            get
            {
                return this.TbBovineField;
            }
            set
            {
                if ((this.TbBovineField.Equals(value) != true))
                {
                    this.TbBovineField = value;
                    this.RaisePropertyChanged("TbBovine");
                }
            }
        }
        
        [DataMember()]
        public decimal Temperature
        {
            get
            {
                return this.TemperatureField;
            }
            set
            {
                if ((this.TemperatureField.Equals(value) != true))
                {
                    this.TemperatureField = value;
                    this.RaisePropertyChanged("Temperature");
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
        
        [DataMember()]
        public decimal Weight
        {
            get
            {
                return this.WeightField;
            }
            set
            {
                if ((this.WeightField.Equals(value) != true))
                {
                    this.WeightField = value;
                    this.RaisePropertyChanged("Weight");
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
