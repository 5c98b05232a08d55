namespace Telvovio.Wfl.Interface {
    using System.Xml.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("mdWrap", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class mdWrapDefinition {
        
        private object itemField;
        
        private string idField;
        
        private MDTYPEDefinition mDTYPEField;
        
        private string oTHERMDTYPEField;
        
        private string mDTYPEVERSIONField;
        
        private string mIMETYPEField;
        
        private long sIZEField;
        
        private bool sIZEFieldSpecified;
        
        private string cREATEDField;
        
        private string cHECKSUMField;
        
        private CHECKSUMTYPEDefinition cHECKSUMTYPEField;
        
        private bool cHECKSUMTYPEFieldSpecified;
        
        private string lABELField;
        

        [System.Xml.Serialization.XmlElementAttribute("binData", typeof(byte[]), DataType="base64Binary")]
        [System.Xml.Serialization.XmlElementAttribute("xmlData", typeof(xmlDataDefinition))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MDTYPEDefinition MDTYPE {
            get {
                return this.mDTYPEField;
            }
            set {
                this.mDTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OTHERMDTYPE {
            get {
                return this.oTHERMDTYPEField;
            }
            set {
                this.oTHERMDTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MDTYPEVERSION {
            get {
                return this.mDTYPEVERSIONField;
            }
            set {
                this.mDTYPEVERSIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MIMETYPE {
            get {
                return this.mIMETYPEField;
            }
            set {
                this.mIMETYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SIZE {
            get {
                return this.sIZEField;
            }
            set {
                this.sIZEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SIZESpecified {
            get {
                return this.sIZEFieldSpecified;
            }
            set {
                this.sIZEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CREATED {
            get {
                return this.cREATEDField;
            }
            set {
                this.cREATEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CHECKSUM {
            get {
                return this.cHECKSUMField;
            }
            set {
                this.cHECKSUMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CHECKSUMTYPEDefinition CHECKSUMTYPE {
            get {
                return this.cHECKSUMTYPEField;
            }
            set {
                this.cHECKSUMTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CHECKSUMTYPESpecified {
            get {
                return this.cHECKSUMTYPEFieldSpecified;
            }
            set {
                this.cHECKSUMTYPEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LABEL {
            get {
                return this.lABELField;
            }
            set {
                this.lABELField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("xmlData", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class xmlDataDefinition {
        
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("agentExtension", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class extensionComplexType {
        
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("objectCharacteristics", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class objectCharacteristicsComplexType {
        
        private string compositionLevelField;
        
        private fixityComplexType[] fixityField;
        
        private long sizeField;
        
        private bool sizeFieldSpecified;
        
        private formatComplexType[] formatField;
        
        private creatingApplicationComplexType[] creatingApplicationField;
        
        private inhibitorsComplexType[] inhibitorsField;
        
        private extensionComplexType[] objectCharacteristicsExtensionField;
        
        private mdSecDefinition[] mdSecField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string compositionLevel {
            get {
                return this.compositionLevelField;
            }
            set {
                this.compositionLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fixity")]
        public fixityComplexType[] fixity {
            get {
                return this.fixityField;
            }
            set {
                this.fixityField = value;
            }
        }
        
        public long size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("format")]
        public formatComplexType[] format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("creatingApplication")]
        public creatingApplicationComplexType[] creatingApplication {
            get {
                return this.creatingApplicationField;
            }
            set {
                this.creatingApplicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("inhibitors")]
        public inhibitorsComplexType[] inhibitors {
            get {
                return this.inhibitorsField;
            }
            set {
                this.inhibitorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("objectCharacteristicsExtension")]
        public extensionComplexType[] objectCharacteristicsExtension {
            get {
                return this.objectCharacteristicsExtensionField;
            }
            set {
                this.objectCharacteristicsExtensionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mdSec")]
        public mdSecDefinition[] mdSec {
            get {
                return this.mdSecField;
            }
            set {
                this.mdSecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "info:lc/xmlns/premis-v2 http://www.loc.gov/standards/premis/v2/premis-v2-0.xsd";
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("fixity", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class fixityComplexType {
        
        private string messageDigestAlgorithmField;
        
        private string messageDigestField;
        
        private string messageDigestOriginatorField;

        public string messageDigestAlgorithm {
            get {
                return this.messageDigestAlgorithmField;
            }
            set {
                this.messageDigestAlgorithmField = value;
            }
        }
        
        public string messageDigest {
            get {
                return this.messageDigestField;
            }
            set {
                this.messageDigestField = value;
            }
        }
        
        public string messageDigestOriginator {
            get {
                return this.messageDigestOriginatorField;
            }
            set {
                this.messageDigestOriginatorField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("format", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class formatComplexType {
        
        private object[] itemsField;
        
        private string[] formatNoteField;

        [System.Xml.Serialization.XmlElementAttribute("formatDesignation", typeof(formatDesignationComplexType))]
        [System.Xml.Serialization.XmlElementAttribute("formatRegistry", typeof(formatRegistryComplexType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("formatNote")]
        public string[] formatNote {
            get {
                return this.formatNoteField;
            }
            set {
                this.formatNoteField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("formatDesignation", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class formatDesignationComplexType {
        
        private string formatNameField;
        
        private string formatVersionField;

        public string formatName {
            get {
                return this.formatNameField;
            }
            set {
                this.formatNameField = value;
            }
        }
        
        public string formatVersion {
            get {
                return this.formatVersionField;
            }
            set {
                this.formatVersionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("creatingApplication", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class creatingApplicationComplexType {
        
        private object[] itemsField;
        
        private ItemsChoiceType1[] itemsElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("creatingApplicationExtension", typeof(extensionComplexType))]
        [System.Xml.Serialization.XmlElementAttribute("creatingApplicationName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("creatingApplicationVersion", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("dateCreatedByApplication", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("mdSec", typeof(mdSecDefinition))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("inhibitors", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class inhibitorsComplexType {
        
        private string inhibitorTypeField;
        
        private string[] inhibitorTargetField;
        
        private string inhibitorKeyField;

        public string inhibitorType {
            get {
                return this.inhibitorTypeField;
            }
            set {
                this.inhibitorTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("inhibitorTarget")]
        public string[] inhibitorTarget {
            get {
                return this.inhibitorTargetField;
            }
            set {
                this.inhibitorTargetField = value;
            }
        }
        
        public string inhibitorKey {
            get {
                return this.inhibitorKeyField;
            }
            set {
                this.inhibitorKeyField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("storage", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class storageComplexType {
        
        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("contentLocation", typeof(contentLocationComplexType))]
        [System.Xml.Serialization.XmlElementAttribute("storageMedium", typeof(string))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("environment", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class environmentComplexType {
        
        private object[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("dependency", typeof(dependencyComplexType))]
        [System.Xml.Serialization.XmlElementAttribute("environmentCharacteristic", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("environmentExtension", typeof(extensionComplexType))]
        [System.Xml.Serialization.XmlElementAttribute("environmentNote", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("environmentPurpose", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("hardware", typeof(hardwareComplexType))]
        [System.Xml.Serialization.XmlElementAttribute("mdSec", typeof(mdSecDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("software", typeof(softwareComplexType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("dependency", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dependencyComplexType {
        
        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("dependencyIdentifier", typeof(dependencyIdentifierComplexType))]
        [System.Xml.Serialization.XmlElementAttribute("dependencyName", typeof(string))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("dependencyIdentifier", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class dependencyIdentifierComplexType {
        
        private string dependencyIdentifierTypeField;
        
        private string dependencyIdentifierValueField;

        public string dependencyIdentifierType {
            get {
                return this.dependencyIdentifierTypeField;
            }
            set {
                this.dependencyIdentifierTypeField = value;
            }
        }
        
        public string dependencyIdentifierValue {
            get {
                return this.dependencyIdentifierValueField;
            }
            set {
                this.dependencyIdentifierValueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("hardware", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class hardwareComplexType {
        
        private string hwNameField;
        
        private string hwTypeField;
        
        private string[] hwOtherInformationField;

        public string hwName {
            get {
                return this.hwNameField;
            }
            set {
                this.hwNameField = value;
            }
        }
        
        public string hwType {
            get {
                return this.hwTypeField;
            }
            set {
                this.hwTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hwOtherInformation")]
        public string[] hwOtherInformation {
            get {
                return this.hwOtherInformationField;
            }
            set {
                this.hwOtherInformationField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("software", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class softwareComplexType {
        
        private string swNameField;
        
        private string swVersionField;
        
        private string swTypeField;
        
        private string[] swOtherInformationField;
        
        private string[] swDependencyField;

        public string swName {
            get {
                return this.swNameField;
            }
            set {
                this.swNameField = value;
            }
        }
        
        public string swVersion {
            get {
                return this.swVersionField;
            }
            set {
                this.swVersionField = value;
            }
        }
        
        public string swType {
            get {
                return this.swTypeField;
            }
            set {
                this.swTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swOtherInformation")]
        public string[] swOtherInformation {
            get {
                return this.swOtherInformationField;
            }
            set {
                this.swOtherInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swDependency")]
        public string[] swDependency {
            get {
                return this.swDependencyField;
            }
            set {
                this.swDependencyField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("signatureInformation", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class signatureInformationComplexType {
        
        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("mdSec", typeof(mdSecDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("signature", typeof(signatureComplexType))]
        [System.Xml.Serialization.XmlElementAttribute("signatureInformationExtension", typeof(extensionComplexType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="info:lc/xmlns/premis-v2")]
    [System.Xml.Serialization.XmlRootAttribute("signature", Namespace="info:lc/xmlns/premis-v2", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class signatureComplexType {
        
        private string signatureEncodingField;
        
        private string signerField;
        
        private string signatureMethodField;
        
        private string signatureValueField;
        
        private string signatureValidationRulesField;
        
        private string[] signaturePropertiesField;
        
        private extensionComplexType[] keyInformationField;
        
        private mdSecDefinition[] mdSecField;

        public string signatureEncoding {
            get {
                return this.signatureEncodingField;
            }
            set {
                this.signatureEncodingField = value;
            }
        }
        
        public string signer {
            get {
                return this.signerField;
            }
            set {
                this.signerField = value;
            }
        }
        
        public string signatureMethod {
            get {
                return this.signatureMethodField;
            }
            set {
                this.signatureMethodField = value;
            }
        }
        
        public string signatureValue {
            get {
                return this.signatureValueField;
            }
            set {
                this.signatureValueField = value;
            }
        }
        
        public string signatureValidationRules {
            get {
                return this.signatureValidationRulesField;
            }
            set {
                this.signatureValidationRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("signatureProperties")]
        public string[] signatureProperties {
            get {
                return this.signaturePropertiesField;
            }
            set {
                this.signaturePropertiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("keyInformation")]
        public extensionComplexType[] keyInformation {
            get {
                return this.keyInformationField;
            }
            set {
                this.keyInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mdSec")]
        public mdSecDefinition[] mdSec {
            get {
                return this.mdSecField;
            }
            set {
                this.mdSecField = value;
            }
        }
    }
}
