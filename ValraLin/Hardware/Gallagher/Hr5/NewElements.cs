namespace ValraLin.Hardware.Gallagher.Hr5 {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsSessionAnimalsAnimalCustomSessionData {
        
        private string nameField;
        
        private string valueField;
        
        private System.DateTime recordedField;
        
        private bool recordedFieldSpecified;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime recorded {
            get {
                return this.recordedField;
            }
            set {
                this.recordedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recordedSpecified {
            get {
                return this.recordedFieldSpecified;
            }
            set {
                this.recordedFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsResponse {
        
        private bodySessionsResponseSession[] sessionField;
        
        private bodySessionsResponseResponseSummary responseSummaryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("session")]
        public bodySessionsResponseSession[] session {
            get {
                return this.sessionField;
            }
            set {
                this.sessionField = value;
            }
        }
        
        /// <remarks/>
        public bodySessionsResponseResponseSummary responseSummary {
            get {
                return this.responseSummaryField;
            }
            set {
                this.responseSummaryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsResponseSession {
        
        private string internalIdentifierField;
        
        private string session_idField;
        
        private bodySessionsResponseSessionAnimals animalsField;
        
        private bodySessionsResponseSessionResponse responseField;
        
        /// <remarks/>
        public string internalIdentifier {
            get {
                return this.internalIdentifierField;
            }
            set {
                this.internalIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public string session_id {
            get {
                return this.session_idField;
            }
            set {
                this.session_idField = value;
            }
        }
        
        /// <remarks/>
        public bodySessionsResponseSessionAnimals animals {
            get {
                return this.animalsField;
            }
            set {
                this.animalsField = value;
            }
        }
        
        /// <remarks/>
        public bodySessionsResponseSessionResponse response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsResponseSessionAnimals {
        
        private bodySessionsResponseSessionAnimalsAnimal[] animalField;
        
        private bodySessionsResponseSessionAnimalsResponseSummary responseSummaryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("animal")]
        public bodySessionsResponseSessionAnimalsAnimal[] animal {
            get {
                return this.animalField;
            }
            set {
                this.animalField = value;
            }
        }
        
        /// <remarks/>
        public bodySessionsResponseSessionAnimalsResponseSummary responseSummary {
            get {
                return this.responseSummaryField;
            }
            set {
                this.responseSummaryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsResponseSessionAnimalsAnimal {
        
        private string internalIdentifierField;
        
        private bodySessionsResponseSessionAnimalsAnimalAnimalId animalIdField;
        
        private bodySessionsResponseSessionAnimalsAnimalResponse responseField;
        
        /// <remarks/>
        public string internalIdentifier {
            get {
                return this.internalIdentifierField;
            }
            set {
                this.internalIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public bodySessionsResponseSessionAnimalsAnimalAnimalId animalId {
            get {
                return this.animalIdField;
            }
            set {
                this.animalIdField = value;
            }
        }
        
        /// <remarks/>
        public bodySessionsResponseSessionAnimalsAnimalResponse response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsResponseSessionAnimalsAnimalAnimalId {
        
        private string itemField;
        
        private ItemChoiceType3 itemElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("alternateId", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("animal_id", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("eid", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("regionalId", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("tag", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsResponseSessionAnimalsAnimalResponse {
        
        private bool successField;
        
        private string linkField;
        
        private string returnCodeField;
        
        private string returnMessageField;
        
        /// <remarks/>
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public string link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        /// <remarks/>
        public string returnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                this.returnMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsResponseSessionAnimalsResponseSummary {
        
        private string numberSucceededField;
        
        private string numberFailedField;
        
        private string returnCodeField;
        
        private string returnMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numberSucceeded {
            get {
                return this.numberSucceededField;
            }
            set {
                this.numberSucceededField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numberFailed {
            get {
                return this.numberFailedField;
            }
            set {
                this.numberFailedField = value;
            }
        }
        
        /// <remarks/>
        public string returnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                this.returnMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsResponseSessionResponse {
        
        private bool successField;
        
        private string linkField;
        
        private string returnCodeField;
        
        private string returnMessageField;
        
        /// <remarks/>
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public string link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        /// <remarks/>
        public string returnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                this.returnMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodySessionsResponseResponseSummary {
        
        private string numberSucceededField;
        
        private string numberFailedField;
        
        private string returnCodeField;
        
        private string returnMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numberSucceeded {
            get {
                return this.numberSucceededField;
            }
            set {
                this.numberSucceededField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numberFailed {
            get {
                return this.numberFailedField;
            }
            set {
                this.numberFailedField = value;
            }
        }
        
        /// <remarks/>
        public string returnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        /// <remarks/>
        public string returnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                this.returnMessageField = value;
            }
        }
    }
}

namespace ValraLin.Hardware.Gallagher.Hr5.Traits {
    using System;
    using System.Linq;
    
    /// <summary>
    /// Date Trait
    /// </summary>
    public class DateTrait : Trait {
        public DateTrait() : base() {
            this.AllowGreaterThanToday = true;
            this.AllowLessThanToday = true;
            this.AllowToday = true;
        }

        public DateTrait(bodyTraitsDateTrait trait) : base() {
            this.InternalId = trait.internalIdentifier;
            this.Name = trait.name;
            this.Usage = Data.Hardware.Gallagher.Enums.TraitUsage.FromString(trait.use.ToString());
            this.AllowGreaterThanToday = trait.allowGreaterThanToday;
            this.AllowLessThanToday = trait.allowLessThanToday;
            this.AllowToday = trait.allowToday;
            this.Include = true;
            this.Original = true;
        }

        /// <summary>
        /// Flag to allow future dates
        /// </summary>
        public bool AllowGreaterThanToday { set; get; }

        /// <summary>
        /// Flag to allow past dates
        /// </summary>
        public bool AllowLessThanToday { set; get; }

        /// <summary>
        /// Flag to allow today
        /// </summary>
        public bool AllowToday { set; get; }

        /// <summary>
        /// Type identifier
        /// </summary>
        public override int Type => 4;

        /// <summary>
        /// XML plan iterator string
        /// </summary>
        public override string ToXml() 
            => string.Format("<ads:dateTrait use=\"{0}\"><ads:name>{1}</ads:name><ads:allowGreaterThanToday>{2}</ads:allowGreaterThanToday><ads:allowLessThanToday>{3}</ads:allowLessThanToday><ads:allowToday>{4}</ads:allowToday></ads:dateTrait>"
            , Data.Hardware.Gallagher.Enums.TraitUsage.ToString(this.Usage), System.Security.SecurityElement.Escape(this.Name), this.AllowGreaterThanToday ? 1 : 0, this.AllowLessThanToday ? 1 : 0, this.AllowToday ? 1 : 0);
    }

    /// <summary>
    /// List Trait
    /// </summary>
    public class ListTrait : Trait {
        public ListTrait() : base() {
            this.Values = new System.Collections.Generic.List<ListTraitItem>();
        }
        public ListTrait(bodyTraitsLov trait) : base() {
            this.Values = new System.Collections.Generic.List<ListTraitItem>();
            this.InternalId = trait.internalIdentifier;
            this.Name = trait.name;
            this.Usage = Data.Hardware.Gallagher.Enums.TraitUsage.FromString(trait.use.ToString());
            this.Include = true;
            this.Original = true;
            if(trait.value != null) {
                for(int i = 0; i < trait.value.Count(); i++) {
                    this.Values.Add(new ListTraitItem(trait.value[i]));
                }
                this.Values.Reverse();
            }
        }
        
        /// <summary>
        /// List of list trait items
        /// </summary>
        public System.Collections.Generic.List<ListTraitItem> Values { set; get; }

        /// <summary>
        /// Type identifier
        /// </summary>
        public override int Type => 2;

        /// <summary>
        /// XML plan iterator string
        /// </summary>
        public override string ToXml() 
            => "<ads:lov use=\"" + Data.Hardware.Gallagher.Enums.TraitUsage.ToString(this.Usage) + "\"><ads:name>" + System.Security.SecurityElement.Escape(this.Name) + "</ads:name>" + string.Join("", this.Values.Select(item => "<ads:value>" + System.Security.SecurityElement.Escape(item.Name) + "</ads:value>")) + "</ads:lov>";
    }

    /// <summary>
    /// Numeric Trait
    /// </summary>
    public class NumericTrait : Trait {
        public NumericTrait() : base() {
            this.Minimum = decimal.Zero;
            this.Maximum = int.MaxValue;
            this.Precision = 0;
            this.Units = string.Empty;
        }
        public NumericTrait(bodyTraitsNumeric trait) : base() {
            this.InternalId = trait.internalIdentifier;
            this.Name = trait.name;
            this.Usage = Data.Hardware.Gallagher.Enums.TraitUsage.FromString(trait.use.ToString());
            this.Minimum = trait.minValue;
            this.Maximum = trait.maxValue;
            this.Precision = trait.precision;
            this.Units = trait.units;
            this.Include = true;
            this.Original = true;
        }

        /// <summary>
        /// Minimum value
        /// </summary>
        public decimal Minimum { set; get; }
        
        /// <summary>
        /// Maximum value
        /// </summary>
        public decimal Maximum { set; get; }
        
        /// <summary>
        /// Precision (number of decimal places)
        /// </summary>
        public int Precision { set; get; }
        
        /// <summary>
        /// Unit type
        /// </summary>
        public string Units { set; get; }

        /// <summary>
        /// Type identifier
        /// </summary>
        public override int Type => 3;

        public override string Details
            => string.Format("Range: {0} to {1}; Decimal Places: {2}; Units: {3}", this.Minimum, this.Maximum, this.Precision, this.Units);

        /// <summary>
        /// XML plan iterator string
        /// </summary>
        public override string ToXml() 
            => string.Format("<ads:numeric use=\"{0}\"><ads:name>{1}</ads:name><ads:minValue>{2}</ads:minValue><ads:maxValue>{3}</ads:maxValue><ads:precision>{4}</ads:precision><ads:units>{5}</ads:units></ads:numeric>"
            , Data.Hardware.Gallagher.Enums.TraitUsage.ToString(this.Usage), System.Security.SecurityElement.Escape(this.Name), this.Minimum, this.Maximum, this.Precision, this.Units);
    }

    /// <summary>
    /// Text Trait
    /// </summary>
    public class TextTrait : Trait {
        public TextTrait() : base() {
            this.MaxLength = 14;
        }
        public TextTrait(bodyTraitsText trait) : base() {
            this.InternalId = trait.internalIdentifier;
            this.Name = trait.name;
            this.Usage = Data.Hardware.Gallagher.Enums.TraitUsage.FromString(trait.use.ToString());
            this.MaxLength = trait.maxLength;
            this.Include = true;
            this.Original = true;
        }

        /// <summary>
        /// Maximum number of characters
        /// </summary>
        public int MaxLength { set; get; }

        /// <summary>
        /// Type identifier
        /// </summary>
        public override int Type => 1;

        /// <summary>
        /// Details string
        /// </summary>
        public override string Details => "Max Length: " + this.MaxLength;

        /// <summary>
        /// XML plan iterator string
        /// </summary>
        public override string ToXml() => string.Format(
            "<ads:text use=\"{0}\"><ads:name>{1}</ads:name><ads:maxLength>{2}</ads:maxLength></ads:text>",
            Data.Hardware.Gallagher.Enums.TraitUsage.ToString(this.Usage), System.Security.SecurityElement.Escape(this.Name), this.MaxLength);
    }
}
