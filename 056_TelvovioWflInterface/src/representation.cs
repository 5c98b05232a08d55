namespace Telvovio.Wfl.Interface {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class representation : objectComplexType {
        private objectIdentifierComplexType[] objectIdentifierField;
        
        private preservationLevelComplexType[] preservationLevelField;
        
        private significantPropertiesComplexType[] significantPropertiesField;
        
        private originalNameComplexType originalNameField;
        
        private environmentComplexType[] environmentField;
        
        private relationshipComplexType[] relationshipField;
        
        private linkingEventIdentifierComplexType[] linkingEventIdentifierField;
        
        private linkingIntellectualEntityIdentifierComplexType[] linkingIntellectualEntityIdentifierField;
        
        private linkingRightsStatementIdentifierComplexType[] linkingRightsStatementIdentifierField;
        
        private string xmlIDField;
        
        private versionSimpleType versionField;
        
        private bool versionFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("objectIdentifier")]
        public objectIdentifierComplexType[] objectIdentifier {
            get {
                return this.objectIdentifierField;
            }
            set {
                this.objectIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("preservationLevel")]
        public preservationLevelComplexType[] preservationLevel {
            get {
                return this.preservationLevelField;
            }
            set {
                this.preservationLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("significantProperties")]
        public significantPropertiesComplexType[] significantProperties {
            get {
                return this.significantPropertiesField;
            }
            set {
                this.significantPropertiesField = value;
            }
        }
        
        public originalNameComplexType originalName {
            get {
                return this.originalNameField;
            }
            set {
                this.originalNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("environment")]
        public environmentComplexType[] environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("relationship")]
        public relationshipComplexType[] relationship {
            get {
                return this.relationshipField;
            }
            set {
                this.relationshipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("linkingEventIdentifier")]
        public linkingEventIdentifierComplexType[] linkingEventIdentifier {
            get {
                return this.linkingEventIdentifierField;
            }
            set {
                this.linkingEventIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("linkingIntellectualEntityIdentifier")]
        public linkingIntellectualEntityIdentifierComplexType[] linkingIntellectualEntityIdentifier {
            get {
                return this.linkingIntellectualEntityIdentifierField;
            }
            set {
                this.linkingIntellectualEntityIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("linkingRightsStatementIdentifier")]
        public linkingRightsStatementIdentifierComplexType[] linkingRightsStatementIdentifier {
            get {
                return this.linkingRightsStatementIdentifierField;
            }
            set {
                this.linkingRightsStatementIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string xmlID {
            get {
                return this.xmlIDField;
            }
            set {
                this.xmlIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public versionSimpleType version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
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
