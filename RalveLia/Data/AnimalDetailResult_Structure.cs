using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://defra.bcms.ctws/animal_details_request_results")]
public class AnimalDetailResult_Structure {
    
    private AnimalDetail_Structure animalDetailField;
    
    private AnimalNotFound_Structure animalNotFoundField;
    
    private string currentKeeperField;
    
    private string eartagField;
    
    /// <remarks/>
    public AnimalDetail_Structure AnimalDetail {
        get {
            return this.animalDetailField;
        }
        set {
            this.animalDetailField = value;
        }
    }
    
    /// <remarks/>
    public AnimalNotFound_Structure AnimalNotFound {
        get {
            return this.animalNotFoundField;
        }
        set {
            this.animalNotFoundField = value;
        }
    }
    
    /// <remarks/>
    public string CurrentKeeper {
        get {
            return this.currentKeeperField;
        }
        set {
            this.currentKeeperField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Eartag {
        get {
            return this.eartagField;
        }
        set {
            this.eartagField = value;
        }
    }
}
