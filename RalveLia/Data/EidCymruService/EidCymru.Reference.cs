namespace RalveLia.Data.EidCymruService {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="https://ews.eidcymru.org/ews/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum MovementActivity_Type {
        
        /// <remarks/>
        AC,
        
        /// <remarks/>
        AH,
        
        /// <remarks/>
        CC,
        
        /// <remarks/>
        CL,
        
        /// <remarks/>
        LA,
        
        /// <remarks/>
        SGC,
        
        /// <remarks/>
        SGNC,
        
        /// <remarks/>
        SLM,
        
        /// <remarks/>
        SM,
        
        /// <remarks/>
        SR,
        
        /// <remarks/>
        STM,
        
        /// <remarks/>
        SW,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="https://ews.eidcymru.org/ews/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum TagReadingType_Type {
        
        /// <remarks/>
        eid,
        
        /// <remarks/>
        manual,
    }
}
