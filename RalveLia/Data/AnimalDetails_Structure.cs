using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://defra.bcms.ctws/animal_details_request_results")]
public class AnimalDetails_Structure {
    
    private string etgField;
    
    private System.DateTime dobField;
    
    private bool dobFieldSpecified;
    
    private string brdField;
    
    private string brdDescField;
    
    private Sex_Type sexField;
    
    private bool sexFieldSpecified;
    
    private string gdEtgField;
    
    private string suEtgField;
    
    private string siEtgField;
    
    private string anmlStatusField;
    
    private string anmlStatusDescField;
    
    private string passportVerField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Etg {
        get {
            return this.etgField;
        }
        set {
            this.etgField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime Dob {
        get {
            return this.dobField;
        }
        set {
            this.dobField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DobSpecified {
        get {
            return this.dobFieldSpecified;
        }
        set {
            this.dobFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Brd {
        get {
            return this.brdField;
        }
        set {
            this.brdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BrdDesc {
        get {
            return this.brdDescField;
        }
        set {
            this.brdDescField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Sex_Type Sex {
        get {
            return this.sexField;
        }
        set {
            this.sexField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SexSpecified {
        get {
            return this.sexFieldSpecified;
        }
        set {
            this.sexFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GdEtg {
        get {
            return this.gdEtgField;
        }
        set {
            this.gdEtgField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SuEtg {
        get {
            return this.suEtgField;
        }
        set {
            this.suEtgField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SiEtg {
        get {
            return this.siEtgField;
        }
        set {
            this.siEtgField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string AnmlStatus {
        get {
            return this.anmlStatusField;
        }
        set {
            this.anmlStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AnmlStatusDesc {
        get {
            return this.anmlStatusDescField;
        }
        set {
            this.anmlStatusDescField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PassportVer {
        get {
            return this.passportVerField;
        }
        set {
            this.passportVerField = value;
        }
    }
}
