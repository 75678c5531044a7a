using System.Xml.Serialization;

namespace ValraLin.Hardware.Gallagher.Hr5
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://animaldatainterface.org/Schema/2014/ADI", IsNullable=false)]
    public class body {
        
        private bodyHeader headerField;
        
        private bodyResponse responseField;
        
        private bodyTreatments treatmentsField;
        
        private bodyTreatmentsResponse treatmentsResponseField;
        
        private bodyTraits traitsField;
        
        private bodyTraitsResponse traitsResponseField;
        
        private bodyTransfers transfersField;
        
        private bodyTransfersResponse transfersResponseField;
        
        private bodyAnimals animalsField;
        
        private bodyAnimalsResponse animalsResponseField;
        
        private bodySessions sessionsField;
        
        private bodySessionsResponse sessionsResponseField;
        
        public bodyHeader header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public bodyResponse response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        public bodyTreatments treatments {
            get {
                return this.treatmentsField;
            }
            set {
                this.treatmentsField = value;
            }
        }
        
        public bodyTreatmentsResponse treatmentsResponse {
            get {
                return this.treatmentsResponseField;
            }
            set {
                this.treatmentsResponseField = value;
            }
        }
        
        public bodyTraits traits {
            get {
                return this.traitsField;
            }
            set {
                this.traitsField = value;
            }
        }
        
        public bodyTraitsResponse traitsResponse {
            get {
                return this.traitsResponseField;
            }
            set {
                this.traitsResponseField = value;
            }
        }
        
        public bodyTransfers transfers {
            get {
                return this.transfersField;
            }
            set {
                this.transfersField = value;
            }
        }
        
        public bodyTransfersResponse transfersResponse {
            get {
                return this.transfersResponseField;
            }
            set {
                this.transfersResponseField = value;
            }
        }
        
        public bodyAnimals animals {
            get {
                return this.animalsField;
            }
            set {
                this.animalsField = value;
            }
        }
        
        public bodyAnimalsResponse animalsResponse {
            get {
                return this.animalsResponseField;
            }
            set {
                this.animalsResponseField = value;
            }
        }
        
        public bodySessions sessions {
            get {
                return this.sessionsField;
            }
            set {
                this.sessionsField = value;
            }
        }
        
        public bodySessionsResponse sessionsResponse {
            get {
                return this.sessionsResponseField;
            }
            set {
                this.sessionsResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyHeader {
        
        private decimal versionField;
        
        private string createdByField;
        
        private System.DateTime dateTimeCreatedField;
        
        private string userNameField;
        
        private string passwordField;
        
        public decimal version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public System.DateTime dateTimeCreated {
            get {
                return this.dateTimeCreatedField;
            }
            set {
                this.dateTimeCreatedField = value;
            }
        }
        
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyResponse {
        
        private bool successField;
        
        private string returnCodeField;
        
        private string returnMessageField;
        
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public string returnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        public string returnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                this.returnMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTreatments {
        
        private bodyTreatmentsTreatment[] treatmentField;
        
        private string countField;
        
        [System.Xml.Serialization.XmlElementAttribute("treatment")]
        public bodyTreatmentsTreatment[] treatment {
            get {
                return this.treatmentField;
            }
            set {
                this.treatmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTreatmentsTreatment {
        
        private string internalIdentifierField;
        
        private string typeField;
        
        private string productField;
        
        private decimal dosageField;
        
        private bool dosageFieldSpecified;
        
        private string unitsField;
        
        private ushort withholdingperiodField;
        
        private bool withholdingperiodFieldSpecified;
        
        private ushort exportslaughterintervalField;
        
        private bool exportslaughterintervalFieldSpecified;
        
        private ushort referenceField;
        
        private bool referenceFieldSpecified;
        
        public string internalIdentifier {
            get {
                return this.internalIdentifierField;
            }
            set {
                this.internalIdentifierField = value;
            }
        }
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        public decimal dosage {
            get {
                return this.dosageField;
            }
            set {
                this.dosageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dosageSpecified {
            get {
                return this.dosageFieldSpecified;
            }
            set {
                this.dosageFieldSpecified = value;
            }
        }
        
        public string units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        public ushort withholdingperiod {
            get {
                return this.withholdingperiodField;
            }
            set {
                this.withholdingperiodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool withholdingperiodSpecified {
            get {
                return this.withholdingperiodFieldSpecified;
            }
            set {
                this.withholdingperiodFieldSpecified = value;
            }
        }
        
        public ushort exportslaughterinterval {
            get {
                return this.exportslaughterintervalField;
            }
            set {
                this.exportslaughterintervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportslaughterintervalSpecified {
            get {
                return this.exportslaughterintervalFieldSpecified;
            }
            set {
                this.exportslaughterintervalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool referenceSpecified {
            get {
                return this.referenceFieldSpecified;
            }
            set {
                this.referenceFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTreatmentsResponse {
        
        private bodyTreatmentsResponseTreatment[] treatmentField;
        
        private bodyTreatmentsResponseResponseSummary responseSummaryField;
        
        [System.Xml.Serialization.XmlElementAttribute("treatment")]
        public bodyTreatmentsResponseTreatment[] treatment {
            get {
                return this.treatmentField;
            }
            set {
                this.treatmentField = value;
            }
        }
        
        public bodyTreatmentsResponseResponseSummary responseSummary {
            get {
                return this.responseSummaryField;
            }
            set {
                this.responseSummaryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTreatmentsResponseTreatment {
        
        private string internalIdentifierField;
        
        private string typeField;
        
        private string productField;
        
        private decimal dosageField;
        
        private bool dosageFieldSpecified;
        
        private string unitsField;
        
        private bodyTreatmentsResponseTreatmentResponse responseField;
        
        public string internalIdentifier {
            get {
                return this.internalIdentifierField;
            }
            set {
                this.internalIdentifierField = value;
            }
        }
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        public decimal dosage {
            get {
                return this.dosageField;
            }
            set {
                this.dosageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dosageSpecified {
            get {
                return this.dosageFieldSpecified;
            }
            set {
                this.dosageFieldSpecified = value;
            }
        }
        
        public string units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        public bodyTreatmentsResponseTreatmentResponse response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://animaldatainterface.org/Schema/2014/ADI")]
    public class bodyTreatmentsResponseTreatmentResponse {
        
        private bool successField;
        
        private string linkField;
        
        private string returnCodeField;
        
        private string returnMessageField;
        
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public string link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        public string returnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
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
