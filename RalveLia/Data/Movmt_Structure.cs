using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://defra.bcms.ctws/animal_details_request_results")]
public class Movmt_Structure {
    
    private string locField;
    
    private string sLocField;
    
    private MovementType_Type mTypeField;
    
    private bool mTypeFieldSpecified;
    
    private string mTypeDescField;
    
    private System.DateTime mDateField;
    
    private bool mDateFieldSpecified;
    
    private string anomCodeField;
    
    private string anomCodeDescField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Loc {
        get {
            return this.locField;
        }
        set {
            this.locField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SLoc {
        get {
            return this.sLocField;
        }
        set {
            this.sLocField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MovementType_Type MType {
        get {
            return this.mTypeField;
        }
        set {
            this.mTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MTypeSpecified {
        get {
            return this.mTypeFieldSpecified;
        }
        set {
            this.mTypeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MTypeDesc {
        get {
            return this.mTypeDescField;
        }
        set {
            this.mTypeDescField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime MDate {
        get {
            return this.mDateField;
        }
        set {
            this.mDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MDateSpecified {
        get {
            return this.mDateFieldSpecified;
        }
        set {
            this.mDateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AnomCode {
        get {
            return this.anomCodeField;
        }
        set {
            this.anomCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AnomCodeDesc {
        get {
            return this.anomCodeDescField;
        }
        set {
            this.anomCodeDescField = value;
        }
    }
}
