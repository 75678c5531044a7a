namespace ValraLin.Hardware.Gallagher.Hr5 {
    using System;
    using System.Xml.Serialization;

    // The parts of the ADI message that the reader sends back for traits, animals and sessions,
    // with the elements and attributes the program reads. Unread parts are skipped on reading.

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTraits {
        /// <summary>Each item is the trait kind named by its element.</summary>
        [XmlElement("text", typeof(bodyTraitsText))]
        [XmlElement("lov", typeof(bodyTraitsLov))]
        [XmlElement("numeric", typeof(bodyTraitsNumeric))]
        [XmlElement("dateTrait", typeof(bodyTraitsDateTrait))]
        public object[] Items { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTraitsText {
        public string internalIdentifier { get; set; }
        public string name { get; set; }
        public int maxLength { get; set; }
        [XmlAttribute]
        public bodyTraitsTextUse use { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTraitsLov {
        public string internalIdentifier { get; set; }
        public string name { get; set; }
        [XmlElement("value")]
        public string[] value { get; set; }
        [XmlAttribute]
        public bodyTraitsLovUse use { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTraitsNumeric {
        public string internalIdentifier { get; set; }
        public string name { get; set; }
        public decimal minValue { get; set; }
        public decimal maxValue { get; set; }
        public int precision { get; set; }
        public string units { get; set; }
        [XmlAttribute]
        public bodyTraitsNumericUse use { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTraitsDateTrait {
        public string internalIdentifier { get; set; }
        public string name { get; set; }
        public bool allowGreaterThanToday { get; set; }
        public bool allowLessThanToday { get; set; }
        public bool allowToday { get; set; }
        [XmlAttribute]
        public bodyTraitsDateTraitUse use { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTraitsResponse {
        public bodyTraitsResponseResponseSummary responseSummary { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTraitsResponseResponseSummary {
        [XmlElement(DataType="integer")]
        public string numberFailed { get; set; }
        public string returnMessage { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTransfers {
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTransfersResponse {
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTreatmentsResponseResponseSummary {
        [XmlElement(DataType="integer")]
        public string numberFailed { get; set; }
        public string returnMessage { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyAnimals {
        [XmlElement("animal")]
        public bodyAnimalsAnimal[] animal { get; set; }
        [XmlAttribute(DataType="integer")]
        public string count { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyAnimalsAnimal {
        public string animal_id { get; set; }
        public bodyAnimalsAnimalId eid { get; set; }
        public bodyAnimalsAnimalId tag { get; set; }
        public bodyAnimalsAnimalId dam { get; set; }
        [XmlArrayItem("customLifeTimeData", IsNullable=false)]
        public bodyAnimalsAnimalCustomLifeTimeData[] customLifeTimeDatas { get; set; }
    }

    /// <summary>An identifier element of an animal, e.g. its EID, tag or dam, as text.</summary>
    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyAnimalsAnimalId {
        [XmlText]
        public string Value { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyAnimalsAnimalCustomLifeTimeData {
        public string name { get; set; }
        public string value { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyAnimalsResponse {
        public bodyAnimalsResponseResponseSummary responseSummary { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyAnimalsResponseResponseSummary {
        [XmlElement(DataType="integer")]
        public string numberFailed { get; set; }
        public string returnMessage { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessions {
        [XmlElement("session")]
        public bodySessionsSession[] session { get; set; }
        [XmlAttribute(DataType="integer")]
        public string count { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsSession {
        public string name { get; set; }
        public DateTime startDate { get; set; }
        public bodySessionsSessionAnimals animals { get; set; }
        [XmlAttribute("session-id")]
        public string session_id { get; set; }
        [XmlAttribute("session-kind")]
        public string session_kind { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsSessionAnimals {
        [XmlElement("animal")]
        public bodySessionsSessionAnimalsAnimal[] animal { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsSessionAnimalsAnimal {
        public bodySessionsSessionAnimalsAnimalAnimalId animalId { get; set; }
        public DateTime datetime { get; set; }
        public bodySessionsSessionAnimalsAnimalValue weight { get; set; }
        public bodySessionsSessionAnimalsAnimalValue conditionScore { get; set; }
        [XmlArrayItem("customSessionData", IsNullable=false)]
        public bodySessionsSessionAnimalsAnimalCustomSessionData[] customSessionDatas { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsSessionAnimalsAnimalAnimalId {
        [XmlElement("alternateId", typeof(string))]
        [XmlElement("animal_id", typeof(string))]
        [XmlElement("eid", typeof(string))]
        [XmlElement("regionalId", typeof(string))]
        [XmlElement("tag", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }

    /// <summary>A measured value of an animal in a session, e.g. its weight or condition score.</summary>
    [XmlType(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsSessionAnimalsAnimalValue {
        [XmlText]
        public decimal Value { get; set; }
    }
}
