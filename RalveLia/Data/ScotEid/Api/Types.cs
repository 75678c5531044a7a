namespace RalveLia.Data.ScotEid.Api {
    using System.Xml.Serialization;

    // The callers name the same values in more than one way; those names stand for one value each.
    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public enum CattleRequestResultStatus_Type { Succeeded, Failed, Completed = Succeeded, SUCCESS = Succeeded }

    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public enum CattleRequestResultErrorSeverity_Type { Error, Warning, Information = Warning, WARNING = Warning }

    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public enum MovementDirection_Type { Out, In, FROM = Out, TO = In }

    [XmlType(Namespace="http://api.scoteid.com/api/")]
    public enum Sex_Type { Male, Female }
}
