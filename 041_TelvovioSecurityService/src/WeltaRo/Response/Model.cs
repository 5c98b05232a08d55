namespace WeltaRo.Response
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://uri.etsi.org/02231/v2#")]
    [System.Xml.Serialization.XmlRootAttribute("TSPInformation", Namespace = "http://uri.etsi.org/02231/v2#", IsNullable = false)]
    public class TSPInformationType
    {

        private MultiLangNormStringType[] tSPNameField;

        private MultiLangNormStringType[] tSPTradeNameField;

        private AddressType tSPAddressField;

        private NonEmptyMultiLangURIType[] tSPInformationURIField;

        private ExtensionType[] tSPInformationExtensionsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Name", IsNullable = false)]
        public MultiLangNormStringType[] TSPName
        {
            get
            {
                return this.tSPNameField;
            }
            set
            {
                this.tSPNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Name", IsNullable = false)]
        public MultiLangNormStringType[] TSPTradeName
        {
            get
            {
                return this.tSPTradeNameField;
            }
            set
            {
                this.tSPTradeNameField = value;
            }
        }

        public AddressType TSPAddress
        {
            get
            {
                return this.tSPAddressField;
            }
            set
            {
                this.tSPAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("URI", IsNullable = false)]
        public NonEmptyMultiLangURIType[] TSPInformationURI
        {
            get
            {
                return this.tSPInformationURIField;
            }
            set
            {
                this.tSPInformationURIField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable = false)]
        public ExtensionType[] TSPInformationExtensions
        {
            get
            {
                return this.tSPInformationExtensionsField;
            }
            set
            {
                this.tSPInformationExtensionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://uri.etsi.org/02231/v2#")]
    [System.Xml.Serialization.XmlRootAttribute("TSPService", Namespace = "http://uri.etsi.org/02231/v2#", IsNullable = false)]
    public class TSPServiceType
    {

        private TSPServiceInformationType serviceInformationField;

        private ServiceHistoryInstanceType[] serviceHistoryField;

        public TSPServiceInformationType ServiceInformation
        {
            get
            {
                return this.serviceInformationField;
            }
            set
            {
                this.serviceInformationField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceHistoryInstance", IsNullable = false)]
        public ServiceHistoryInstanceType[] ServiceHistory
        {
            get
            {
                return this.serviceHistoryField;
            }
            set
            {
                this.serviceHistoryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://uri.etsi.org/02231/v2#")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceInformation", Namespace = "http://uri.etsi.org/02231/v2#", IsNullable = false)]
    public class TSPServiceInformationType
    {

        private string serviceTypeIdentifierField;

        private MultiLangNormStringType[] serviceNameField;

        private DigitalIdentityType[] serviceDigitalIdentityField;

        private string serviceStatusField;

        private System.DateTime statusStartingTimeField;

        private NonEmptyMultiLangURIType[] schemeServiceDefinitionURIField;

        private ServiceSupplyPointsType serviceSupplyPointsField;

        private NonEmptyMultiLangURIType[] tSPServiceDefinitionURIField;

        private ExtensionType[] serviceInformationExtensionsField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string ServiceTypeIdentifier
        {
            get
            {
                return this.serviceTypeIdentifierField;
            }
            set
            {
                this.serviceTypeIdentifierField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Name", IsNullable = false)]
        public MultiLangNormStringType[] ServiceName
        {
            get
            {
                return this.serviceNameField;
            }
            set
            {
                this.serviceNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("DigitalId", IsNullable = false)]
        public DigitalIdentityType[] ServiceDigitalIdentity
        {
            get
            {
                return this.serviceDigitalIdentityField;
            }
            set
            {
                this.serviceDigitalIdentityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string ServiceStatus
        {
            get
            {
                return this.serviceStatusField;
            }
            set
            {
                this.serviceStatusField = value;
            }
        }

        public System.DateTime StatusStartingTime
        {
            get
            {
                return this.statusStartingTimeField;
            }
            set
            {
                this.statusStartingTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("URI", IsNullable = false)]
        public NonEmptyMultiLangURIType[] SchemeServiceDefinitionURI
        {
            get
            {
                return this.schemeServiceDefinitionURIField;
            }
            set
            {
                this.schemeServiceDefinitionURIField = value;
            }
        }

        public ServiceSupplyPointsType ServiceSupplyPoints
        {
            get
            {
                return this.serviceSupplyPointsField;
            }
            set
            {
                this.serviceSupplyPointsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("URI", IsNullable = false)]
        public NonEmptyMultiLangURIType[] TSPServiceDefinitionURI
        {
            get
            {
                return this.tSPServiceDefinitionURIField;
            }
            set
            {
                this.tSPServiceDefinitionURIField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable = false)]
        public ExtensionType[] ServiceInformationExtensions
        {
            get
            {
                return this.serviceInformationExtensionsField;
            }
            set
            {
                this.serviceInformationExtensionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://uri.etsi.org/02231/v2#")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceSupplyPoints", Namespace = "http://uri.etsi.org/02231/v2#", IsNullable = false)]
    public class ServiceSupplyPointsType
    {

        private string[] serviceSupplyPointField;

        [System.Xml.Serialization.XmlElementAttribute("ServiceSupplyPoint", DataType = "anyURI")]
        public string[] ServiceSupplyPoint
        {
            get
            {
                return this.serviceSupplyPointField;
            }
            set
            {
                this.serviceSupplyPointField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://uri.etsi.org/02231/v2#")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceHistoryInstance", Namespace = "http://uri.etsi.org/02231/v2#", IsNullable = false)]
    public class ServiceHistoryInstanceType
    {

        private string serviceTypeIdentifierField;

        private MultiLangNormStringType[] serviceNameField;

        private DigitalIdentityType[] serviceDigitalIdentityField;

        private string serviceStatusField;

        private System.DateTime statusStartingTimeField;

        private ExtensionType[] serviceInformationExtensionsField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string ServiceTypeIdentifier
        {
            get
            {
                return this.serviceTypeIdentifierField;
            }
            set
            {
                this.serviceTypeIdentifierField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Name", IsNullable = false)]
        public MultiLangNormStringType[] ServiceName
        {
            get
            {
                return this.serviceNameField;
            }
            set
            {
                this.serviceNameField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("DigitalId", IsNullable = false)]
        public DigitalIdentityType[] ServiceDigitalIdentity
        {
            get
            {
                return this.serviceDigitalIdentityField;
            }
            set
            {
                this.serviceDigitalIdentityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string ServiceStatus
        {
            get
            {
                return this.serviceStatusField;
            }
            set
            {
                this.serviceStatusField = value;
            }
        }

        public System.DateTime StatusStartingTime
        {
            get
            {
                return this.statusStartingTimeField;
            }
            set
            {
                this.statusStartingTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Extension", IsNullable = false)]
        public ExtensionType[] ServiceInformationExtensions
        {
            get
            {
                return this.serviceInformationExtensionsField;
            }
            set
            {
                this.serviceInformationExtensionsField = value;
            }
        }
    }

}
