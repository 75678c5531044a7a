namespace RalveLia.Data.ScotEid.Api {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.scoteid.com/api/")]
    public enum BESDisposalCode_Type {
        
        /// <remarks/>
        AB,
        
        /// <remarks/>
        AG,
        
        /// <remarks/>
        AX,
        
        /// <remarks/>
        BD,
        
        /// <remarks/>
        BE,
        
        /// <remarks/>
        CD,
        
        /// <remarks/>
        FL,
        
        /// <remarks/>
        GT,
        
        /// <remarks/>
        HP,
        
        /// <remarks/>
        IF,
        
        /// <remarks/>
        IJ,
        
        /// <remarks/>
        JL,
        
        /// <remarks/>
        JO,
        
        /// <remarks/>
        KE,
        
        /// <remarks/>
        LA,
        
        /// <remarks/>
        LD,
        
        /// <remarks/>
        LP,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ME,
        
        /// <remarks/>
        MF,
        
        /// <remarks/>
        NE,
        
        /// <remarks/>
        PC,
        
        /// <remarks/>
        PN,
        
        /// <remarks/>
        RD,
        
        /// <remarks/>
        RP,
        
        /// <remarks/>
        SB,
        
        /// <remarks/>
        SC,
        
        /// <remarks/>
        SU,
        
        /// <remarks/>
        SW,
        
        /// <remarks/>
        TR,
        
        /// <remarks/>
        TY,
        
        /// <remarks/>
        UK,
        
        /// <remarks/>
        UR,
    }
}
