namespace Telvovio.Wfl.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class @file : objectComplexType {
        
        private objectIdentifierComplexType[] objectIdentifierField;
        
        private preservationLevelComplexType[] preservationLevelField;
        
        private significantPropertiesComplexType[] significantPropertiesField;
        
        private objectCharacteristicsComplexType[] objectCharacteristicsField;
        
        private originalNameComplexType originalNameField;
        
        private storageComplexType[] storageField;
        
        private environmentComplexType[] environmentField;
        
        private signatureInformationComplexType[] signatureInformationField;
        
        private relationshipComplexType[] relationshipField;
        
        private linkingEventIdentifierComplexType[] linkingEventIdentifierField;
        
        private linkingIntellectualEntityIdentifierComplexType[] linkingIntellectualEntityIdentifierField;
        
        private linkingRightsStatementIdentifierComplexType[] linkingRightsStatementIdentifierField;
        
        private string xmlIDField;
        
        private versionSimpleType versionField;
        
        private bool versionFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("objectIdentifier")]
        public objectIdentifierComplexType[] objectIdentifier {
            get {
                return this.objectIdentifierField;
            }
            set {
                this.objectIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("preservationLevel")]
        public preservationLevelComplexType[] preservationLevel {
            get {
                return this.preservationLevelField;
            }
            set {
                this.preservationLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("significantProperties")]
        public significantPropertiesComplexType[] significantProperties {
            get {
                return this.significantPropertiesField;
            }
            set {
                this.significantPropertiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("objectCharacteristics")]
        public objectCharacteristicsComplexType[] objectCharacteristics {
            get {
                return this.objectCharacteristicsField;
            }
            set {
                this.objectCharacteristicsField = value;
            }
        }
        
        /// <remarks/>
        public originalNameComplexType originalName {
            get {
                return this.originalNameField;
            }
            set {
                this.originalNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("storage")]
        public storageComplexType[] storage {
            get {
                return this.storageField;
            }
            set {
                this.storageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("environment")]
        public environmentComplexType[] environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("signatureInformation")]
        public signatureInformationComplexType[] signatureInformation {
            get {
                return this.signatureInformationField;
            }
            set {
                this.signatureInformationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("relationship")]
        public relationshipComplexType[] relationship {
            get {
                return this.relationshipField;
            }
            set {
                this.relationshipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("linkingEventIdentifier")]
        public linkingEventIdentifierComplexType[] linkingEventIdentifier {
            get {
                return this.linkingEventIdentifierField;
            }
            set {
                this.linkingEventIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("linkingIntellectualEntityIdentifier")]
        public linkingIntellectualEntityIdentifierComplexType[] linkingIntellectualEntityIdentifier {
            get {
                return this.linkingIntellectualEntityIdentifierField;
            }
            set {
                this.linkingIntellectualEntityIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("linkingRightsStatementIdentifier")]
        public linkingRightsStatementIdentifierComplexType[] linkingRightsStatementIdentifier {
            get {
                return this.linkingRightsStatementIdentifierField;
            }
            set {
                this.linkingRightsStatementIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string xmlID {
            get {
                return this.xmlIDField;
            }
            set {
                this.xmlIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public versionSimpleType version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionSpecified {
            get {
                return this.versionFieldSpecified;
            }
            set {
                this.versionFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("event", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    public partial class eventComplexType {
        
        private eventIdentifierComplexType eventIdentifierField;
        
        private string eventTypeField;
        
        private string eventDateTimeField;
        
        private string eventDetailField;
        
        private eventOutcomeInformationComplexType[] eventOutcomeInformationField;
        
        private linkingAgentIdentifierComplexType[] linkingAgentIdentifierField;
        
        private linkingObjectIdentifierComplexType[] linkingObjectIdentifierField;
        
        private string xmlIDField;
        
        private versionSimpleType versionField;
        
        private bool versionFieldSpecified;
        
        /// <remarks/>
        public eventIdentifierComplexType eventIdentifier {
            get {
                return this.eventIdentifierField;
            }
            set {
                this.eventIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public string eventType {
            get {
                return this.eventTypeField;
            }
            set {
                this.eventTypeField = value;
            }
        }
        
        /// <remarks/>
        public string eventDateTime {
            get {
                return this.eventDateTimeField;
            }
            set {
                this.eventDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public string eventDetail {
            get {
                return this.eventDetailField;
            }
            set {
                this.eventDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eventOutcomeInformation")]
        public eventOutcomeInformationComplexType[] eventOutcomeInformation {
            get {
                return this.eventOutcomeInformationField;
            }
            set {
                this.eventOutcomeInformationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("linkingAgentIdentifier")]
        public linkingAgentIdentifierComplexType[] linkingAgentIdentifier {
            get {
                return this.linkingAgentIdentifierField;
            }
            set {
                this.linkingAgentIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("linkingObjectIdentifier")]
        public linkingObjectIdentifierComplexType[] linkingObjectIdentifier {
            get {
                return this.linkingObjectIdentifierField;
            }
            set {
                this.linkingObjectIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string xmlID {
            get {
                return this.xmlIDField;
            }
            set {
                this.xmlIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public versionSimpleType version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionSpecified {
            get {
                return this.versionFieldSpecified;
            }
            set {
                this.versionFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("eventOutcomeInformation", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    public partial class eventOutcomeInformationComplexType {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eventOutcome", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("eventOutcomeDetail", typeof(eventOutcomeDetailComplexType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("eventOutcomeDetail", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    public partial class eventOutcomeDetailComplexType {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eventOutcomeDetailExtension", typeof(extensionComplexType))]
        [System.Xml.Serialization.XmlElementAttribute("eventOutcomeDetailNote", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("mdSec", typeof(mdSecDefinition))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("agent", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    public partial class agentComplexType {
        
        private agentIdentifierComplexType[] agentIdentifierField;
        
        private string[] agentNameField;
        
        private string agentTypeField;
        
        private string[] agentNoteField;
        
        private extensionComplexType[] agentExtensionField;
        
        private mdSecDefinition[] mdSecField;
        
        private linkingEventIdentifierComplexType[] linkingEventIdentifierField;
        
        private linkingRightsStatementIdentifierComplexType[] linkingRightsStatementIdentifierField;
        
        private string xmlIDField;
        
        private versionSimpleType versionField;
        
        private bool versionFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("agentIdentifier")]
        public agentIdentifierComplexType[] agentIdentifier {
            get {
                return this.agentIdentifierField;
            }
            set {
                this.agentIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("agentName")]
        public string[] agentName {
            get {
                return this.agentNameField;
            }
            set {
                this.agentNameField = value;
            }
        }
        
        /// <remarks/>
        public string agentType {
            get {
                return this.agentTypeField;
            }
            set {
                this.agentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("agentNote")]
        public string[] agentNote {
            get {
                return this.agentNoteField;
            }
            set {
                this.agentNoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("agentExtension")]
        public extensionComplexType[] agentExtension {
            get {
                return this.agentExtensionField;
            }
            set {
                this.agentExtensionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mdSec")]
        public mdSecDefinition[] mdSec {
            get {
                return this.mdSecField;
            }
            set {
                this.mdSecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("linkingEventIdentifier")]
        public linkingEventIdentifierComplexType[] linkingEventIdentifier {
            get {
                return this.linkingEventIdentifierField;
            }
            set {
                this.linkingEventIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("linkingRightsStatementIdentifier")]
        public linkingRightsStatementIdentifierComplexType[] linkingRightsStatementIdentifier {
            get {
                return this.linkingRightsStatementIdentifierField;
            }
            set {
                this.linkingRightsStatementIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string xmlID {
            get {
                return this.xmlIDField;
            }
            set {
                this.xmlIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public versionSimpleType version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionSpecified {
            get {
                return this.versionFieldSpecified;
            }
            set {
                this.versionFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("rights", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    public partial class rightsComplexType {
        
        private object[] itemsField;
        
        private string xmlIDField;
        
        private versionSimpleType versionField;
        
        private bool versionFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mdSec", typeof(mdSecDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("rightsExtension", typeof(extensionComplexType))]
        [System.Xml.Serialization.XmlElementAttribute("rightsStatement", typeof(rightsStatementComplexType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string xmlID {
            get {
                return this.xmlIDField;
            }
            set {
                this.xmlIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public versionSimpleType version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionSpecified {
            get {
                return this.versionFieldSpecified;
            }
            set {
                this.versionFieldSpecified = value;
            }
        }
    }
}
