using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://defra.bcms.ctws/animal_details_request_results")]
[System.Xml.Serialization.XmlRootAttribute("AnimalDetailsResults", Namespace = "http://defra.bcms.ctws/animal_details_request_results", IsNullable = false)]
public class AnimalDetailsResults_Structure {
    
    private object[] itemsField;
    
    private decimal schemaVersionField;
    
    private string programNameField;
    
    private string programVersionField;
    
    private System.DateTime responseTimeStampField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AnimalDetailResult", typeof(AnimalDetailResult_Structure))]
    [System.Xml.Serialization.XmlElementAttribute("SystemException", typeof(SystemException_Structure))]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal SchemaVersion {
        get {
            return this.schemaVersionField;
        }
        set {
            this.schemaVersionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProgramName {
        get {
            return this.programNameField;
        }
        set {
            this.programNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProgramVersion {
        get {
            return this.programVersionField;
        }
        set {
            this.programVersionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime ResponseTimeStamp {
        get {
            return this.responseTimeStampField;
        }
        set {
            this.responseTimeStampField = value;
        }
    }
}
