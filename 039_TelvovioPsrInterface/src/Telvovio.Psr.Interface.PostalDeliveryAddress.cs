#pragma warning disable 1591

namespace Telvovio.Psr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://data.gov.sk/doc/eform/42156424.CUD_Postal_delivery_address.sk/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://data.gov.sk/doc/eform/42156424.CUD_Postal_delivery_address.sk/1.0", IsNullable=false)]
    public partial class PostalDeliveryAddress {
        
        private string identityURIField;
        
        private PostalDeliveryAddressPhysicalAddress physicalAddressField;
        
        public string IdentityURI {
            get {
                return this.identityURIField;
            }
            set {
                this.identityURIField = value;
            }
        }
        
        public PostalDeliveryAddressPhysicalAddress PhysicalAddress {
            get {
                return this.physicalAddressField;
            }
            set {
                this.physicalAddressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://data.gov.sk/doc/eform/42156424.CUD_Postal_delivery_address.sk/1.0")]
    public partial class PostalDeliveryAddressPhysicalAddress {
        
        private CodelistItemType countryField;
        
        private HybridCodelistType regionField;
        
        private HybridCodelistType countyField;
        
        private HybridCodelistType municipalityField;
        
        private string streetNameField;
        
        private string buildingNumberField;
        
        private string propertyRegistrationNumberField;
        
        private PostalDeliveryAddressPhysicalAddressDeliveryAddress deliveryAddressField;
        
        private PostalDeliveryAddressPhysicalAddressAddressType addressTypeField;
        
        public CodelistItemType Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public HybridCodelistType Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        public HybridCodelistType County {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
            }
        }
        
        public HybridCodelistType Municipality {
            get {
                return this.municipalityField;
            }
            set {
                this.municipalityField = value;
            }
        }
        
        public string StreetName {
            get {
                return this.streetNameField;
            }
            set {
                this.streetNameField = value;
            }
        }
        
        public string BuildingNumber {
            get {
                return this.buildingNumberField;
            }
            set {
                this.buildingNumberField = value;
            }
        }
        
        public string PropertyRegistrationNumber {
            get {
                return this.propertyRegistrationNumberField;
            }
            set {
                this.propertyRegistrationNumberField = value;
            }
        }
        
        public PostalDeliveryAddressPhysicalAddressDeliveryAddress DeliveryAddress {
            get {
                return this.deliveryAddressField;
            }
            set {
                this.deliveryAddressField = value;
            }
        }
        
        public PostalDeliveryAddressPhysicalAddressAddressType AddressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
            }
        }
    }
}

#pragma warning restore 1591
