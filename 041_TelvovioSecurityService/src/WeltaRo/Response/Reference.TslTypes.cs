#pragma warning disable 1591

namespace WeltaRo.Response {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2/additionaltypes#")]
    [System.Xml.Serialization.XmlRootAttribute("TakenOverBy", Namespace="http://uri.etsi.org/02231/v2/additionaltypes#", IsNullable=false)]
    public partial class TakenOverByType {
        
        private NonEmptyMultiLangURIType uRIField;
        
        private MultiLangNormStringType[] tSPNameField;
        
        private MultiLangNormStringType[] schemeOperatorNameField;
        
        private string schemeTerritoryField;
        
        private System.Xml.XmlNode[] otherQualifierField;
        
        /// <remarks/>
        public NonEmptyMultiLangURIType URI {
            get {
                return this.uRIField;
            }
            set {
                this.uRIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Name", Namespace="http://uri.etsi.org/02231/v2#", IsNullable=false)]
        public MultiLangNormStringType[] TSPName {
            get {
                return this.tSPNameField;
            }
            set {
                this.tSPNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Name", IsNullable=false)]
        public MultiLangNormStringType[] SchemeOperatorName {
            get {
                return this.schemeOperatorNameField;
            }
            set {
                this.schemeOperatorNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
        public string SchemeTerritory {
            get {
                return this.schemeTerritoryField;
            }
            set {
                this.schemeTerritoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherQualifier")]
        public System.Xml.XmlNode[] OtherQualifier {
            get {
                return this.otherQualifierField;
            }
            set {
                this.otherQualifierField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mvcr:schemas:weltaro-2.0")]
    public partial class RozsireneInformaceType {
        
        private System.DateTime expiredCertsRevocationInfoField;
        
        private bool expiredCertsRevocationInfoFieldSpecified;
        
        private QualifierType[] qualifiersField;
        
        private TakenOverByType takenOverByField;
        
        private AdditionalServiceInformationType[] additionalServiceInformationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
        public System.DateTime ExpiredCertsRevocationInfo {
            get {
                return this.expiredCertsRevocationInfoField;
            }
            set {
                this.expiredCertsRevocationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiredCertsRevocationInfoSpecified {
            get {
                return this.expiredCertsRevocationInfoFieldSpecified;
            }
            set {
                this.expiredCertsRevocationInfoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Qualifier", IsNullable=false)]
        public QualifierType[] Qualifiers {
            get {
                return this.qualifiersField;
            }
            set {
                this.qualifiersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://uri.etsi.org/02231/v2/additionaltypes#")]
        public TakenOverByType TakenOverBy {
            get {
                return this.takenOverByField;
            }
            set {
                this.takenOverByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalServiceInformation", Namespace="http://uri.etsi.org/02231/v2#")]
        public AdditionalServiceInformationType[] AdditionalServiceInformation {
            get {
                return this.additionalServiceInformationField;
            }
            set {
                this.additionalServiceInformationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mvcr:schemas:weltaro-2.0")]
    public partial class StavType {
        
        private System.DateTime platnostOdField;
        
        private bool platnostOdFieldSpecified;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime platnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool platnostOdSpecified {
            get {
                return this.platnostOdFieldSpecified;
            }
            set {
                this.platnostOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime platnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool platnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mvcr:schemas:weltaro-2.0")]
    public partial class SluzbaType {
        
        private string typField;
        
        private string jmenoField;
        
        private PoskytovatelSluzbyType poskytovatelField;
        
        private StavType stavField;
        
        private DigitalIdentityType[] serviceDigitalIdentityField;
        
        private RozsireneInformaceType rozsireneInformaceField;
        
        private DuveryhodnySeznamType duveryhodnySeznamField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public PoskytovatelSluzbyType Poskytovatel {
            get {
                return this.poskytovatelField;
            }
            set {
                this.poskytovatelField = value;
            }
        }
        
        /// <remarks/>
        public StavType Stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
        [System.Xml.Serialization.XmlArrayItemAttribute("DigitalId", IsNullable=false)]
        public DigitalIdentityType[] ServiceDigitalIdentity {
            get {
                return this.serviceDigitalIdentityField;
            }
            set {
                this.serviceDigitalIdentityField = value;
            }
        }
        
        /// <remarks/>
        public RozsireneInformaceType RozsireneInformace {
            get {
                return this.rozsireneInformaceField;
            }
            set {
                this.rozsireneInformaceField = value;
            }
        }
        
        /// <remarks/>
        public DuveryhodnySeznamType DuveryhodnySeznam {
            get {
                return this.duveryhodnySeznamField;
            }
            set {
                this.duveryhodnySeznamField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    [System.Xml.Serialization.XmlRootAttribute("SchemeInformation", Namespace="http://uri.etsi.org/02231/v2#", IsNullable=false)]
    public partial class TSLSchemeInformationType {
        
        private string tSLVersionIdentifierField;
        
        private string tSLSequenceNumberField;
        
        private string tSLTypeField;
        
        private MultiLangNormStringType[] schemeOperatorNameField;
        
        private AddressType schemeOperatorAddressField;
        
        private MultiLangNormStringType[] schemeNameField;
        
        private NonEmptyMultiLangURIType[] schemeInformationURIField;
        
        private string statusDeterminationApproachField;
        
        private NonEmptyMultiLangURIType[] schemeTypeCommunityRulesField;
        
        private string schemeTerritoryField;
        
        private PolicyOrLegalnoticeType policyOrLegalNoticeField;
        
        private string historicalInformationPeriodField;
        
        private OtherTSLPointerType[] pointersToOtherTSLField;
        
        private System.DateTime listIssueDateTimeField;
        
        private NextUpdateType nextUpdateField;
        
        private string[] distributionPointsField;
        
        private ExtensionType[] schemeExtensionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TSLVersionIdentifier {
            get {
                return this.tSLVersionIdentifierField;
            }
            set {
                this.tSLVersionIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TSLSequenceNumber {
            get {
                return this.tSLSequenceNumberField;
            }
            set {
                this.tSLSequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TSLType {
            get {
                return this.tSLTypeField;
            }
            set {
                this.tSLTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Name", IsNullable=false)]
        public MultiLangNormStringType[] SchemeOperatorName {
            get {
                return this.schemeOperatorNameField;
            }
            set {
                this.schemeOperatorNameField = value;
            }
        }
        
        /// <remarks/>
        public AddressType SchemeOperatorAddress {
            get {
                return this.schemeOperatorAddressField;
            }
            set {
                this.schemeOperatorAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Name", IsNullable=false)]
        public MultiLangNormStringType[] SchemeName {
            get {
                return this.schemeNameField;
            }
            set {
                this.schemeNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("URI", IsNullable=false)]
        public NonEmptyMultiLangURIType[] SchemeInformationURI {
            get {
                return this.schemeInformationURIField;
            }
            set {
                this.schemeInformationURIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string StatusDeterminationApproach {
            get {
                return this.statusDeterminationApproachField;
            }
            set {
                this.statusDeterminationApproachField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("URI", IsNullable=false)]
        public NonEmptyMultiLangURIType[] SchemeTypeCommunityRules {
            get {
                return this.schemeTypeCommunityRulesField;
            }
            set {
                this.schemeTypeCommunityRulesField = value;
            }
        }
        
        /// <remarks/>
        public string SchemeTerritory {
            get {
                return this.schemeTerritoryField;
            }
            set {
                this.schemeTerritoryField = value;
            }
        }
        
        /// <remarks/>
        public PolicyOrLegalnoticeType PolicyOrLegalNotice {
            get {
                return this.policyOrLegalNoticeField;
            }
            set {
                this.policyOrLegalNoticeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string HistoricalInformationPeriod {
            get {
                return this.historicalInformationPeriodField;
            }
            set {
                this.historicalInformationPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherTSLPointer", IsNullable=false)]
        public OtherTSLPointerType[] PointersToOtherTSL {
            get {
                return this.pointersToOtherTSLField;
            }
            set {
                this.pointersToOtherTSLField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ListIssueDateTime {
            get {
                return this.listIssueDateTimeField;
            }
            set {
                this.listIssueDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public NextUpdateType NextUpdate {
            get {
                return this.nextUpdateField;
            }
            set {
                this.nextUpdateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("URI", DataType="anyURI", IsNullable=false)]
        public string[] DistributionPoints {
            get {
                return this.distributionPointsField;
            }
            set {
                this.distributionPointsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable=false)]
        public ExtensionType[] SchemeExtensions {
            get {
                return this.schemeExtensionsField;
            }
            set {
                this.schemeExtensionsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    public partial class AddressType {
        
        private PostalAddressType[] postalAddressesField;
        
        private NonEmptyMultiLangURIType[] electronicAddressField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PostalAddress", IsNullable=false)]
        public PostalAddressType[] PostalAddresses {
            get {
                return this.postalAddressesField;
            }
            set {
                this.postalAddressesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("URI", IsNullable=false)]
        public NonEmptyMultiLangURIType[] ElectronicAddress {
            get {
                return this.electronicAddressField;
            }
            set {
                this.electronicAddressField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    [System.Xml.Serialization.XmlRootAttribute("PolicyOrLegalNotice", Namespace="http://uri.etsi.org/02231/v2#", IsNullable=false)]
    public partial class PolicyOrLegalnoticeType {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TSLLegalNotice", typeof(MultiLangStringType))]
        [System.Xml.Serialization.XmlElementAttribute("TSLPolicy", typeof(NonEmptyMultiLangURIType))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    [System.Xml.Serialization.XmlRootAttribute("OtherTSLPointer", Namespace="http://uri.etsi.org/02231/v2#", IsNullable=false)]
    public partial class OtherTSLPointerType {
        
        private DigitalIdentityType[][] serviceDigitalIdentitiesField;
        
        private string tSLLocationField;
        
        private object[] additionalInformationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDigitalIdentity", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DigitalId", IsNullable=false, NestingLevel=1)]
        public DigitalIdentityType[][] ServiceDigitalIdentities {
            get {
                return this.serviceDigitalIdentitiesField;
            }
            set {
                this.serviceDigitalIdentitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TSLLocation {
            get {
                return this.tSLLocationField;
            }
            set {
                this.tSLLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInformation", typeof(System.Xml.XmlNode), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TextualInformation", typeof(MultiLangStringType), IsNullable=false)]
        public object[] AdditionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    [System.Xml.Serialization.XmlRootAttribute("NextUpdate", Namespace="http://uri.etsi.org/02231/v2#", IsNullable=false)]
    public partial class NextUpdateType {
        
        private System.DateTime dateTimeField;
        
        private bool dateTimeFieldSpecified;
        
        /// <remarks/>
        public System.DateTime dateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateTimeSpecified {
            get {
                return this.dateTimeFieldSpecified;
            }
            set {
                this.dateTimeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    [System.Xml.Serialization.XmlRootAttribute("TrustServiceProvider", Namespace="http://uri.etsi.org/02231/v2#", IsNullable=false)]
    public partial class TSPType {
        
        private TSPInformationType tSPInformationField;
        
        private TSPServiceType[] tSPServicesField;
        
        /// <remarks/>
        public TSPInformationType TSPInformation {
            get {
                return this.tSPInformationField;
            }
            set {
                this.tSPInformationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TSPService", IsNullable=false)]
        public TSPServiceType[] TSPServices {
            get {
                return this.tSPServicesField;
            }
            set {
                this.tSPServicesField = value;
            }
        }
    }
}

#pragma warning restore 1591
