namespace RalveLia.Data.ScotEid.Api {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.scoteid.com/api/")]
    public enum BVDHerdResult_Type {
        
        /// <remarks/>
        negative,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-negative")]
        notnegative,
        
        /// <remarks/>
        pending,
    }
}
