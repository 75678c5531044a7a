namespace RalveLia.Data.ScotEid.Api {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.scoteid.com/api/")]
    public enum BVDTestingOption_Type {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1a")]
        Item1a,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1b")]
        Item1b,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1c")]
        Item1c,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1d")]
        Item1d,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5a")]
        Item5a,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5b")]
        Item5b,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5c")]
        Item5c,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5d")]
        Item5d,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
    }
}
