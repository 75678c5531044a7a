using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RalveLia.Data.EidCymruService
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "https://ews.eidcymru.org/ews/")]
    public class CreateMovementRequest_Structure : MovementRequest_Structure
    {
        private animal_movement_create movementField;

        [XmlElement(Order = 0, Form = XmlSchemaForm.Unqualified)]
        public animal_movement_create Movement
        {
            get
            {
                return this.movementField;
            }
            set
            {
                this.movementField = value;
                this.RaisePropertyChanged("Movement");
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "https://ews.eidcymru.org/ews/")]
    public class animal_movement_create : INotifyPropertyChanged
    {
        private string externalReferenceField;
        private string externalSystemField;
        private string lotNumberField;
        private string movementReferenceField;
        private int movementTypeField;
        private int movementReasonField;
        private bool movementReasonFieldSpecified;
        private int movementSpeciesField;
        private int movementQtyField;
        private bool movementQtyFieldSpecified;
        private int movementDoaField;
        private bool movementDoaFieldSpecified;
        private string readLocationField;
        private int movementReadsField;
        private bool movementReadsFieldSpecified;
        private string departureCphField;
        private MovementActivity_Type departureActivityField;
        private bool departureActivityFieldSpecified;
        private DateTime departureDateField;
        private bool departureDateFieldSpecified;
        private DateTime departureTimeField;
        private bool departureTimeFieldSpecified;
        private DateTime loadingDateField;
        private bool loadingDateFieldSpecified;
        private DateTime loadingTimeField;
        private bool loadingTimeFieldSpecified;
        private string offExemptionCodeField;
        private string departureNameField;
        private string departureStreetField;
        private string departureLocalityField;
        private string departureTownField;
        private string departureCountyField;
        private string departurePostcodeField;
        private string departurePhoneField;
        private string departureEmailField;
        private string destinationCphField;
        private MovementActivity_Type destinationActivityField;
        private bool destinationActivityFieldSpecified;
        private DateTime unloadingDateField;
        private bool unloadingDateFieldSpecified;
        private DateTime unLoadingTimeField;
        private bool unLoadingTimeFieldSpecified;
        private string onExemptionCodeField;
        private string destinationNameField;
        private string destinationStreetField;
        private string destinationLocalityField;
        private string destinationTownField;
        private string destinationCountyField;
        private string destinationPostcodeField;
        private string destinationPhoneField;
        private string destinationEmailField;
        private DateTime arrivalDateField;
        private bool arrivalDateFieldSpecified;
        private TransportInformation_Structure transportInformationField;
        private FCI_Structure fciAnimalsField;
        private TagReading_Structure[] tagReadingsField;
        private FlockTag_Structure[] flockTagsField;

        [XmlElement(Order = 0, Form = XmlSchemaForm.Unqualified)]
        public string ExternalReference
        {
            get
            {
                return this.externalReferenceField;
            }
            set
            {
                this.externalReferenceField = value;
                this.RaisePropertyChanged("ExternalReference");
            }
        }

        [XmlElement(Order = 1, Form = XmlSchemaForm.Unqualified)]
        public string ExternalSystem
        {
            get
            {
                return this.externalSystemField;
            }
            set
            {
                this.externalSystemField = value;
                this.RaisePropertyChanged("ExternalSystem");
            }
        }

        [XmlElement(Order = 2, Form = XmlSchemaForm.Unqualified)]
        public string LotNumber
        {
            get
            {
                return this.lotNumberField;
            }
            set
            {
                this.lotNumberField = value;
                this.RaisePropertyChanged("LotNumber");
            }
        }

        [XmlElement(Order = 3, Form = XmlSchemaForm.Unqualified)]
        public string MovementReference
        {
            get
            {
                return this.movementReferenceField;
            }
            set
            {
                this.movementReferenceField = value;
                this.RaisePropertyChanged("MovementReference");
            }
        }

        [XmlElement(Order = 4, Form = XmlSchemaForm.Unqualified)]
        public int MovementType
        {
            get
            {
                return this.movementTypeField;
            }
            set
            {
                this.movementTypeField = value;
                this.RaisePropertyChanged("MovementType");
            }
        }

        [XmlElement(Order = 5, Form = XmlSchemaForm.Unqualified)]
        public int MovementReason
        {
            get
            {
                return this.movementReasonField;
            }
            set
            {
                this.movementReasonField = value;
                this.RaisePropertyChanged("MovementReason");
            }
        }

        [XmlIgnore]
        public bool MovementReasonSpecified
        {
            get
            {
                return this.movementReasonFieldSpecified;
            }
            set
            {
                this.movementReasonFieldSpecified = value;
                this.RaisePropertyChanged("MovementReasonSpecified");
            }
        }

        [XmlElement(Order = 6, Form = XmlSchemaForm.Unqualified)]
        public int MovementSpecies
        {
            get
            {
                return this.movementSpeciesField;
            }
            set
            {
                this.movementSpeciesField = value;
                this.RaisePropertyChanged("MovementSpecies");
            }
        }

        [XmlElement(Order = 7, Form = XmlSchemaForm.Unqualified)]
        public int MovementQty
        {
            get
            {
                return this.movementQtyField;
            }
            set
            {
                this.movementQtyField = value;
                this.RaisePropertyChanged("MovementQty");
            }
        }

        [XmlIgnore]
        public bool MovementQtySpecified
        {
            get
            {
                return this.movementQtyFieldSpecified;
            }
            set
            {
                this.movementQtyFieldSpecified = value;
                this.RaisePropertyChanged("MovementQtySpecified");
            }
        }

        [XmlElement(Order = 8, Form = XmlSchemaForm.Unqualified)]
        public int MovementDoa
        {
            get
            {
                return this.movementDoaField;
            }
            set
            {
                this.movementDoaField = value;
                this.RaisePropertyChanged("MovementDoa");
            }
        }

        [XmlIgnore]
        public bool MovementDoaSpecified
        {
            get
            {
                return this.movementDoaFieldSpecified;
            }
            set
            {
                this.movementDoaFieldSpecified = value;
                this.RaisePropertyChanged("MovementDoaSpecified");
            }
        }

        [XmlElement(Order = 9, Form = XmlSchemaForm.Unqualified)]
        public string ReadLocation
        {
            get
            {
                return this.readLocationField;
            }
            set
            {
                this.readLocationField = value;
                this.RaisePropertyChanged("ReadLocation");
            }
        }

        [XmlElement(Order = 10, Form = XmlSchemaForm.Unqualified)]
        public int MovementReads
        {
            get
            {
                return this.movementReadsField;
            }
            set
            {
                this.movementReadsField = value;
                this.RaisePropertyChanged("MovementReads");
            }
        }

        [XmlIgnore]
        public bool MovementReadsSpecified
        {
            get
            {
                return this.movementReadsFieldSpecified;
            }
            set
            {
                this.movementReadsFieldSpecified = value;
                this.RaisePropertyChanged("MovementReadsSpecified");
            }
        }

        [XmlElement(Order = 11, Form = XmlSchemaForm.Unqualified)]
        public string DepartureCph
        {
            get
            {
                return this.departureCphField;
            }
            set
            {
                this.departureCphField = value;
                this.RaisePropertyChanged("DepartureCph");
            }
        }

        [XmlElement(Order = 12, Form = XmlSchemaForm.Unqualified)]
        public MovementActivity_Type DepartureActivity
        {
            get
            {
                return this.departureActivityField;
            }
            set
            {
                this.departureActivityField = value;
                this.RaisePropertyChanged("DepartureActivity");
            }
        }

        [XmlIgnore]
        public bool DepartureActivitySpecified
        {
            get
            {
                return this.departureActivityFieldSpecified;
            }
            set
            {
                this.departureActivityFieldSpecified = value;
                this.RaisePropertyChanged("DepartureActivitySpecified");
            }
        }

        [XmlElement(DataType = "date", Order = 13, Form = XmlSchemaForm.Unqualified)]
        public DateTime DepartureDate
        {
            get
            {
                return this.departureDateField;
            }
            set
            {
                this.departureDateField = value;
                this.RaisePropertyChanged("DepartureDate");
            }
        }

        [XmlIgnore]
        public bool DepartureDateSpecified
        {
            get
            {
                return this.departureDateFieldSpecified;
            }
            set
            {
                this.departureDateFieldSpecified = value;
                this.RaisePropertyChanged("DepartureDateSpecified");
            }
        }

        [XmlElement(DataType = "time", Order = 14, Form = XmlSchemaForm.Unqualified)]
        public DateTime DepartureTime
        {
            get
            {
                return this.departureTimeField;
            }
            set
            {
                this.departureTimeField = value;
                this.RaisePropertyChanged("DepartureTime");
            }
        }

        [XmlIgnore]
        public bool DepartureTimeSpecified
        {
            get
            {
                return this.departureTimeFieldSpecified;
            }
            set
            {
                this.departureTimeFieldSpecified = value;
                this.RaisePropertyChanged("DepartureTimeSpecified");
            }
        }

        [XmlElement(DataType = "date", Order = 15, Form = XmlSchemaForm.Unqualified)]
        public DateTime LoadingDate
        {
            get
            {
                return this.loadingDateField;
            }
            set
            {
                this.loadingDateField = value;
                this.RaisePropertyChanged("LoadingDate");
            }
        }

        [XmlIgnore]
        public bool LoadingDateSpecified
        {
            get
            {
                return this.loadingDateFieldSpecified;
            }
            set
            {
                this.loadingDateFieldSpecified = value;
                this.RaisePropertyChanged("LoadingDateSpecified");
            }
        }

        [XmlElement(DataType = "time", Order = 16, Form = XmlSchemaForm.Unqualified)]
        public DateTime LoadingTime
        {
            get
            {
                return this.loadingTimeField;
            }
            set
            {
                this.loadingTimeField = value;
                this.RaisePropertyChanged("LoadingTime");
            }
        }

        [XmlIgnore]
        public bool LoadingTimeSpecified
        {
            get
            {
                return this.loadingTimeFieldSpecified;
            }
            set
            {
                this.loadingTimeFieldSpecified = value;
                this.RaisePropertyChanged("LoadingTimeSpecified");
            }
        }

        [XmlElement(Order = 17, Form = XmlSchemaForm.Unqualified)]
        public string OffExemptionCode
        {
            get
            {
                return this.offExemptionCodeField;
            }
            set
            {
                this.offExemptionCodeField = value;
                this.RaisePropertyChanged("OffExemptionCode");
            }
        }

        [XmlElement(Order = 18, Form = XmlSchemaForm.Unqualified)]
        public string DepartureName
        {
            get
            {
                return this.departureNameField;
            }
            set
            {
                this.departureNameField = value;
                this.RaisePropertyChanged("DepartureName");
            }
        }

        [XmlElement(Order = 19, Form = XmlSchemaForm.Unqualified)]
        public string DepartureStreet
        {
            get
            {
                return this.departureStreetField;
            }
            set
            {
                this.departureStreetField = value;
                this.RaisePropertyChanged("DepartureStreet");
            }
        }

        [XmlElement(Order = 20, Form = XmlSchemaForm.Unqualified)]
        public string DepartureLocality
        {
            get
            {
                return this.departureLocalityField;
            }
            set
            {
                this.departureLocalityField = value;
                this.RaisePropertyChanged("DepartureLocality");
            }
        }

        [XmlElement(Order = 21, Form = XmlSchemaForm.Unqualified)]
        public string DepartureTown
        {
            get
            {
                return this.departureTownField;
            }
            set
            {
                this.departureTownField = value;
                this.RaisePropertyChanged("DepartureTown");
            }
        }

        [XmlElement(Order = 22, Form = XmlSchemaForm.Unqualified)]
        public string DepartureCounty
        {
            get
            {
                return this.departureCountyField;
            }
            set
            {
                this.departureCountyField = value;
                this.RaisePropertyChanged("DepartureCounty");
            }
        }

        [XmlElement(Order = 23, Form = XmlSchemaForm.Unqualified)]
        public string DeparturePostcode
        {
            get
            {
                return this.departurePostcodeField;
            }
            set
            {
                this.departurePostcodeField = value;
                this.RaisePropertyChanged("DeparturePostcode");
            }
        }

        [XmlElement(Order = 24, Form = XmlSchemaForm.Unqualified)]
        public string DeparturePhone
        {
            get
            {
                return this.departurePhoneField;
            }
            set
            {
                this.departurePhoneField = value;
                this.RaisePropertyChanged("DeparturePhone");
            }
        }

        [XmlElement(Order = 25, Form = XmlSchemaForm.Unqualified)]
        public string DepartureEmail
        {
            get
            {
                return this.departureEmailField;
            }
            set
            {
                this.departureEmailField = value;
                this.RaisePropertyChanged("DepartureEmail");
            }
        }

        [XmlElement(Order = 26, Form = XmlSchemaForm.Unqualified)]
        public string DestinationCph
        {
            get
            {
                return this.destinationCphField;
            }
            set
            {
                this.destinationCphField = value;
                this.RaisePropertyChanged("DestinationCph");
            }
        }

        [XmlElement(Order = 27, Form = XmlSchemaForm.Unqualified)]
        public MovementActivity_Type DestinationActivity
        {
            get
            {
                return this.destinationActivityField;
            }
            set
            {
                this.destinationActivityField = value;
                this.RaisePropertyChanged("DestinationActivity");
            }
        }

        [XmlIgnore]
        public bool DestinationActivitySpecified
        {
            get
            {
                return this.destinationActivityFieldSpecified;
            }
            set
            {
                this.destinationActivityFieldSpecified = value;
                this.RaisePropertyChanged("DestinationActivitySpecified");
            }
        }

        [XmlElement(DataType = "date", Order = 28, Form = XmlSchemaForm.Unqualified)]
        public DateTime UnloadingDate
        {
            get
            {
                return this.unloadingDateField;
            }
            set
            {
                this.unloadingDateField = value;
                this.RaisePropertyChanged("UnloadingDate");
            }
        }

        [XmlIgnore]
        public bool UnloadingDateSpecified
        {
            get
            {
                return this.unloadingDateFieldSpecified;
            }
            set
            {
                this.unloadingDateFieldSpecified = value;
                this.RaisePropertyChanged("UnloadingDateSpecified");
            }
        }

        [XmlElement(DataType = "time", Order = 29, Form = XmlSchemaForm.Unqualified)]
        public DateTime UnLoadingTime
        {
            get
            {
                return this.unLoadingTimeField;
            }
            set
            {
                this.unLoadingTimeField = value;
                this.RaisePropertyChanged("UnLoadingTime");
            }
        }

        [XmlIgnore]
        public bool UnLoadingTimeSpecified
        {
            get
            {
                return this.unLoadingTimeFieldSpecified;
            }
            set
            {
                this.unLoadingTimeFieldSpecified = value;
                this.RaisePropertyChanged("UnLoadingTimeSpecified");
            }
        }

        [XmlElement(Order = 30, Form = XmlSchemaForm.Unqualified)]
        public string OnExemptionCode
        {
            get
            {
                return this.onExemptionCodeField;
            }
            set
            {
                this.onExemptionCodeField = value;
                this.RaisePropertyChanged("OnExemptionCode");
            }
        }

        [XmlElement(Order = 31, Form = XmlSchemaForm.Unqualified)]
        public string DestinationName
        {
            get
            {
                return this.destinationNameField;
            }
            set
            {
                this.destinationNameField = value;
                this.RaisePropertyChanged("DestinationName");
            }
        }

        [XmlElement(Order = 32, Form = XmlSchemaForm.Unqualified)]
        public string DestinationStreet
        {
            get
            {
                return this.destinationStreetField;
            }
            set
            {
                this.destinationStreetField = value;
                this.RaisePropertyChanged("DestinationStreet");
            }
        }

        [XmlElement(Order = 33, Form = XmlSchemaForm.Unqualified)]
        public string DestinationLocality
        {
            get
            {
                return this.destinationLocalityField;
            }
            set
            {
                this.destinationLocalityField = value;
                this.RaisePropertyChanged("DestinationLocality");
            }
        }

        [XmlElement(Order = 34, Form = XmlSchemaForm.Unqualified)]
        public string DestinationTown
        {
            get
            {
                return this.destinationTownField;
            }
            set
            {
                this.destinationTownField = value;
                this.RaisePropertyChanged("DestinationTown");
            }
        }

        [XmlElement(Order = 35, Form = XmlSchemaForm.Unqualified)]
        public string DestinationCounty
        {
            get
            {
                return this.destinationCountyField;
            }
            set
            {
                this.destinationCountyField = value;
                this.RaisePropertyChanged("DestinationCounty");
            }
        }

        [XmlElement(Order = 36, Form = XmlSchemaForm.Unqualified)]
        public string DestinationPostcode
        {
            get
            {
                return this.destinationPostcodeField;
            }
            set
            {
                this.destinationPostcodeField = value;
                this.RaisePropertyChanged("DestinationPostcode");
            }
        }

        [XmlElement(Order = 37, Form = XmlSchemaForm.Unqualified)]
        public string DestinationPhone
        {
            get
            {
                return this.destinationPhoneField;
            }
            set
            {
                this.destinationPhoneField = value;
                this.RaisePropertyChanged("DestinationPhone");
            }
        }

        [XmlElement(Order = 38, Form = XmlSchemaForm.Unqualified)]
        public string DestinationEmail
        {
            get
            {
                return this.destinationEmailField;
            }
            set
            {
                this.destinationEmailField = value;
                this.RaisePropertyChanged("DestinationEmail");
            }
        }

        [XmlElement(DataType = "date", Order = 39, Form = XmlSchemaForm.Unqualified)]
        public DateTime ArrivalDate
        {
            get
            {
                return this.arrivalDateField;
            }
            set
            {
                this.arrivalDateField = value;
                this.RaisePropertyChanged("ArrivalDate");
            }
        }

        [XmlIgnore]
        public bool ArrivalDateSpecified
        {
            get
            {
                return this.arrivalDateFieldSpecified;
            }
            set
            {
                this.arrivalDateFieldSpecified = value;
                this.RaisePropertyChanged("ArrivalDateSpecified");
            }
        }

        [XmlElement(Order = 40, Form = XmlSchemaForm.Unqualified)]
        public TransportInformation_Structure TransportInformation
        {
            get
            {
                return this.transportInformationField;
            }
            set
            {
                this.transportInformationField = value;
                this.RaisePropertyChanged("TransportInformation");
            }
        }

        [XmlElement(Order = 41, Form = XmlSchemaForm.Unqualified)]
        public FCI_Structure FciAnimals
        {
            get
            {
                return this.fciAnimalsField;
            }
            set
            {
                this.fciAnimalsField = value;
                this.RaisePropertyChanged("FciAnimals");
            }
        }

        [XmlArray(Order = 42, Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("TagReading", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public TagReading_Structure[] TagReadings
        {
            get
            {
                return this.tagReadingsField;
            }
            set
            {
                this.tagReadingsField = value;
                this.RaisePropertyChanged("TagReadings");
            }
        }

        [XmlArray(Order = 43, Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("FlockTag", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public FlockTag_Structure[] FlockTags
        {
            get
            {
                return this.flockTagsField;
            }
            set
            {
                this.flockTagsField = value;
                this.RaisePropertyChanged("FlockTags");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
