using System.Xml.Serialization;

[XmlType(Namespace = "http://defra.bcms.ctws/animal_details_request_results")]
public class AnimalDetail_Structure { }

[XmlType(Namespace = "http://defra.bcms.ctws/animal_details_request_results")]
public class AnimalNotFound_Structure { }

[XmlType(Namespace = "http://defra.bcms.ctws/animal_details_request_results")]
public class SystemException_Structure { }
