using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://defra.bcms.ctws/animal_details_request_results")]
public class MovementDetails_Structure {
    
    private Movmt_Structure onMovmtField;
    
    private Movmt_Structure offMovmtField;
    
    private string rowNumField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Movmt_Structure OnMovmt {
        get {
            return this.onMovmtField;
        }
        set {
            this.onMovmtField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Movmt_Structure OffMovmt {
        get {
            return this.offMovmtField;
        }
        set {
            this.offMovmtField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string RowNum {
        get {
            return this.rowNumField;
        }
        set {
            this.rowNumField = value;
        }
    }
}
