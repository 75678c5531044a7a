namespace RalveLia.Data.ScotEid.Api {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.scoteid.com/api/")]
    public enum BSENRStatus_Type {
        
        /// <remarks/>
        NR,
        
        /// <remarks/>
        CR,
        
        /// <remarks/>
        IR,
    }
}
