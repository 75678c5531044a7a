using System.ComponentModel;
using System.Xml.Serialization;

namespace RalveLia.Data.EidCymruService
{
    [XmlType(Namespace = "https://ews.eidcymru.org/ews/")]
    public class MovementRequest_Structure : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [XmlType(Namespace = "https://ews.eidcymru.org/ews/")]
    public class TransportInformation_Structure { }

    [XmlType(Namespace = "https://ews.eidcymru.org/ews/")]
    public class FCI_Structure { }

    [XmlType(Namespace = "https://ews.eidcymru.org/ews/")]
    public class TagReading_Structure { }

    [XmlType(Namespace = "https://ews.eidcymru.org/ews/")]
    public class FlockTag_Structure { }
}
