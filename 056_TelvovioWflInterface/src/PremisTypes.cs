// PREMIS v2 (info:lc/xmlns/premis-v2) types that the generated PREMIS classes (Reference.cs, representation.cs,
// relationshipComplexType.cs, rightsStatementComplexType.cs, XmlEinvoice.cs) name but whose schema part is not
// shipped. Identifier types carry the type/value pair the schema requires; formatRegistry the members 057 GSip
// sets; types no code fills have no members. The checksum kinds are METS's (MetsTypes.cs).
namespace Telvovio.Wfl.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public enum versionSimpleType {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2.0")]
        Item20,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(file))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(representation))]
    public abstract partial class objectComplexType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class objectIdentifierComplexType {

        private string objectIdentifierTypeField;

        /// <remarks/>
        public string objectIdentifierType {
            get {
                return this.objectIdentifierTypeField;
            }
            set {
                this.objectIdentifierTypeField = value;
            }
        }

        private string objectIdentifierValueField;

        /// <remarks/>
        public string objectIdentifierValue {
            get {
                return this.objectIdentifierValueField;
            }
            set {
                this.objectIdentifierValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class agentIdentifierComplexType {

        private string agentIdentifierTypeField;

        /// <remarks/>
        public string agentIdentifierType {
            get {
                return this.agentIdentifierTypeField;
            }
            set {
                this.agentIdentifierTypeField = value;
            }
        }

        private string agentIdentifierValueField;

        /// <remarks/>
        public string agentIdentifierValue {
            get {
                return this.agentIdentifierValueField;
            }
            set {
                this.agentIdentifierValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class eventIdentifierComplexType {

        private string eventIdentifierTypeField;

        /// <remarks/>
        public string eventIdentifierType {
            get {
                return this.eventIdentifierTypeField;
            }
            set {
                this.eventIdentifierTypeField = value;
            }
        }

        private string eventIdentifierValueField;

        /// <remarks/>
        public string eventIdentifierValue {
            get {
                return this.eventIdentifierValueField;
            }
            set {
                this.eventIdentifierValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class rightsStatementIdentifierComplexType {

        private string rightsStatementIdentifierTypeField;

        /// <remarks/>
        public string rightsStatementIdentifierType {
            get {
                return this.rightsStatementIdentifierTypeField;
            }
            set {
                this.rightsStatementIdentifierTypeField = value;
            }
        }

        private string rightsStatementIdentifierValueField;

        /// <remarks/>
        public string rightsStatementIdentifierValue {
            get {
                return this.rightsStatementIdentifierValueField;
            }
            set {
                this.rightsStatementIdentifierValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class linkingObjectIdentifierComplexType {

        private string linkingObjectIdentifierTypeField;

        /// <remarks/>
        public string linkingObjectIdentifierType {
            get {
                return this.linkingObjectIdentifierTypeField;
            }
            set {
                this.linkingObjectIdentifierTypeField = value;
            }
        }

        private string linkingObjectIdentifierValueField;

        /// <remarks/>
        public string linkingObjectIdentifierValue {
            get {
                return this.linkingObjectIdentifierValueField;
            }
            set {
                this.linkingObjectIdentifierValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class linkingEventIdentifierComplexType {

        private string linkingEventIdentifierTypeField;

        /// <remarks/>
        public string linkingEventIdentifierType {
            get {
                return this.linkingEventIdentifierTypeField;
            }
            set {
                this.linkingEventIdentifierTypeField = value;
            }
        }

        private string linkingEventIdentifierValueField;

        /// <remarks/>
        public string linkingEventIdentifierValue {
            get {
                return this.linkingEventIdentifierValueField;
            }
            set {
                this.linkingEventIdentifierValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class linkingAgentIdentifierComplexType {

        private string linkingAgentIdentifierTypeField;

        /// <remarks/>
        public string linkingAgentIdentifierType {
            get {
                return this.linkingAgentIdentifierTypeField;
            }
            set {
                this.linkingAgentIdentifierTypeField = value;
            }
        }

        private string linkingAgentIdentifierValueField;

        /// <remarks/>
        public string linkingAgentIdentifierValue {
            get {
                return this.linkingAgentIdentifierValueField;
            }
            set {
                this.linkingAgentIdentifierValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class linkingIntellectualEntityIdentifierComplexType {

        private string linkingIntellectualEntityIdentifierTypeField;

        /// <remarks/>
        public string linkingIntellectualEntityIdentifierType {
            get {
                return this.linkingIntellectualEntityIdentifierTypeField;
            }
            set {
                this.linkingIntellectualEntityIdentifierTypeField = value;
            }
        }

        private string linkingIntellectualEntityIdentifierValueField;

        /// <remarks/>
        public string linkingIntellectualEntityIdentifierValue {
            get {
                return this.linkingIntellectualEntityIdentifierValueField;
            }
            set {
                this.linkingIntellectualEntityIdentifierValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class linkingRightsStatementIdentifierComplexType {

        private string linkingRightsStatementIdentifierTypeField;

        /// <remarks/>
        public string linkingRightsStatementIdentifierType {
            get {
                return this.linkingRightsStatementIdentifierTypeField;
            }
            set {
                this.linkingRightsStatementIdentifierTypeField = value;
            }
        }

        private string linkingRightsStatementIdentifierValueField;

        /// <remarks/>
        public string linkingRightsStatementIdentifierValue {
            get {
                return this.linkingRightsStatementIdentifierValueField;
            }
            set {
                this.linkingRightsStatementIdentifierValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class relatedObjectIdentificationComplexType {

        private string relatedObjectIdentifierTypeField;

        /// <remarks/>
        public string relatedObjectIdentifierType {
            get {
                return this.relatedObjectIdentifierTypeField;
            }
            set {
                this.relatedObjectIdentifierTypeField = value;
            }
        }

        private string relatedObjectIdentifierValueField;

        /// <remarks/>
        public string relatedObjectIdentifierValue {
            get {
                return this.relatedObjectIdentifierValueField;
            }
            set {
                this.relatedObjectIdentifierValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class relatedEventIdentificationComplexType {

        private string relatedEventIdentifierTypeField;

        /// <remarks/>
        public string relatedEventIdentifierType {
            get {
                return this.relatedEventIdentifierTypeField;
            }
            set {
                this.relatedEventIdentifierTypeField = value;
            }
        }

        private string relatedEventIdentifierValueField;

        /// <remarks/>
        public string relatedEventIdentifierValue {
            get {
                return this.relatedEventIdentifierValueField;
            }
            set {
                this.relatedEventIdentifierValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class contentLocationComplexType {

        private string contentLocationTypeField;

        /// <remarks/>
        public string contentLocationType {
            get {
                return this.contentLocationTypeField;
            }
            set {
                this.contentLocationTypeField = value;
            }
        }

        private string contentLocationValueField;

        /// <remarks/>
        public string contentLocationValue {
            get {
                return this.contentLocationValueField;
            }
            set {
                this.contentLocationValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class significantPropertiesComplexType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class originalNameComplexType {

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class formatRegistryComplexType {

        private string formatRegistryNameField;

        /// <remarks/>
        public string formatRegistryName {
            get {
                return this.formatRegistryNameField;
            }
            set {
                this.formatRegistryNameField = value;
            }
        }

        private string formatRegistryKeyField;

        /// <remarks/>
        public string formatRegistryKey {
            get {
                return this.formatRegistryKeyField;
            }
            set {
                this.formatRegistryKeyField = value;
            }
        }

        private string hrefField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/1999/xlink")]
        public string href {
            get {
                return this.hrefField;
            }
            set {
                this.hrefField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    public partial class mdSecDefinition {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="info:lc/xmlns/premis-v2")]
    public enum CHECKSUMTYPEDefinition {

        /// <remarks/>
        HAVAL,

        /// <remarks/>
        MD5,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SHA-1")]
        SHA1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SHA-256")]
        SHA256,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SHA-384")]
        SHA384,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SHA-512")]
        SHA512,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TIGER WHIRLPOOL")]
        TIGERWHIRLPOOL,

        /// <remarks/>
        CRC32,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Adler-32")]
        Adler32,
    }
}
