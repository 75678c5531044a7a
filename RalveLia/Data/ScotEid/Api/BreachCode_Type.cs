namespace RalveLia.Data.ScotEid.Api {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.scoteid.com/api/")]
    public enum BreachCode_Type {
        
        /// <remarks/>
        FB,
        
        /// <remarks/>
        FM,
        
        /// <remarks/>
        FD,
        
        /// <remarks/>
        LB,
        
        /// <remarks/>
        LM,
        
        /// <remarks/>
        LD,
        
        /// <remarks/>
        IB,
        
        /// <remarks/>
        IM,
        
        /// <remarks/>
        ID,
        
        /// <remarks/>
        IDAM,
        
        /// <remarks/>
        ISB,
        
        /// <remarks/>
        LR,
        
        /// <remarks/>
        NA,
        
        /// <remarks/>
        NF,
        
        /// <remarks/>
        TG1,
        
        /// <remarks/>
        TG2,
        
        /// <remarks/>
        TG3,
        
        /// <remarks/>
        NP,
    }
}
