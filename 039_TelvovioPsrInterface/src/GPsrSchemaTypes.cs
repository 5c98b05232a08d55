// Schema types that the generated delivery-result, postal-address and verification classes of this part
// name. Their schemas are not in the code: each type takes the XML namespace of the classes that use it,
// and element names are the member names the code uses.
namespace Telvovio.Psr.Interface {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/DeliveryResult/1.0")]
    public partial class DeliveryResultDeliveryInformation {
        
        /// <summary>
        /// Each part is an optional child element named after the property, and a null value writes
        /// nothing.
        /// </summary>
        public DeliveryResultDeliveryInformationDelivered Delivered { get; set; }
        
        /// <summary>
        /// Delivered comes before PostalDeliveryDetails in the XML, following declaration order.
        /// </summary>
        public DeliveryResultDeliveryInformationPostalDeliveryDetails PostalDeliveryDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/DeliveryResult/1.0")]
    public partial class DeliveryResultConsignmentReference {
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/DeliveryResult/1.0")]
    public partial class DeliveryResultConsignmentAttachment {
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://data.gov.sk/doc/eform/42156424.CUD_Postal_delivery_address.sk/1.0")]
    public partial class CodelistItemType {
        
        /// <summary>
        /// A named XML type, not an anonymous one, so other schema types can refer to it; its
        /// content is the single Codelist element.
        /// </summary>
        public CodelistItemTypeCodelist Codelist { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://data.gov.sk/doc/eform/42156424.CUD_Postal_delivery_address.sk/1.0")]
    public partial class CodelistItemTypeCodelist {
        
        /// <summary>
        /// CodelistCode and CodelistItem appear in this order in the XML, and either is left out
        /// when null.
        /// </summary>
        public string CodelistCode { get; set; }
        
        public CodelistItemTypeCodelistCodelistItem CodelistItem { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://data.gov.sk/doc/eform/42156424.CUD_Postal_delivery_address.sk/1.0")]
    public partial class CodelistItemTypeCodelistCodelistItem {
        
        /// <summary>
        /// ItemCode is a plain string element, and ItemName wraps the name text together with its
        /// language.
        /// </summary>
        public string ItemCode { get; set; }
        
        public CodelistItemTypeCodelistCodelistItemItemName ItemName { get; set; }
    }

    /// <summary>A name in one language: the language as an attribute, the name as the element's text.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://data.gov.sk/doc/eform/42156424.CUD_Postal_delivery_address.sk/1.0")]
    public partial class CodelistItemTypeCodelistCodelistItemItemName {
        
        /// <summary>
        /// A null Language omits the attribute.
        /// </summary>
        [XmlAttributeAttribute()]
        public string Language { get; set; }
        
        /// <summary>
        /// XmlText makes Value the element's text content, so this type cannot also carry child
        /// elements.
        /// </summary>
        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://data.gov.sk/doc/eform/42156424.CUD_Postal_delivery_address.sk/1.0")]
    public partial class HybridCodelistType {
        
        /// <summary>
        /// A plain string element named Item, with nothing else in the type.
        /// </summary>
        public string Item { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://data.gov.sk/doc/eform/42156424.CUD_Postal_delivery_address.sk/1.0")]
    public partial class PostalDeliveryAddressPhysicalAddressDeliveryAddress {
        
        /// <summary>
        /// All three are optional children in the order PostOfficeBox, PostalCode, Recipient, and
        /// nulls are left out.
        /// </summary>
        public string PostOfficeBox { get; set; }
        
        public string PostalCode { get; set; }
        
        public PostalDeliveryAddressPhysicalAddressDeliveryAddressRecipient Recipient { get; set; }
    }

    /// <summary>The recipient: a person's name, or an organisation's name as text.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://data.gov.sk/doc/eform/42156424.CUD_Postal_delivery_address.sk/1.0")]
    public partial class PostalDeliveryAddressPhysicalAddressDeliveryAddressRecipient {
        
        /// <summary>
        /// On reading, the element name decides the type: PersonName gives a PersonName object and
        /// Item gives a string. On writing, the value's runtime type chooses the element, so any
        /// other type fails.
        /// </summary>
        [XmlElementAttribute("PersonName", typeof(PostalDeliveryAddressPhysicalAddressDeliveryAddressRecipientPersonName))]
        [XmlElementAttribute("Item", typeof(string))]
        public object Item { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://data.gov.sk/doc/eform/42156424.CUD_Postal_delivery_address.sk/1.0")]
    public partial class PostalDeliveryAddressPhysicalAddressDeliveryAddressRecipientPersonName {
        
        /// <summary>
        /// GivenName is written before FamilyName, and either is left out when null.
        /// </summary>
        public string GivenName { get; set; }
        
        public string FamilyName { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://data.gov.sk/doc/eform/42156424.CUD_Postal_delivery_address.sk/1.0")]
    public partial class PostalDeliveryAddressPhysicalAddressAddressType {
        
        /// <summary>
        /// AddressClass reuses the named CodelistItemType, so it carries a Codelist with a code and
        /// an item.
        /// </summary>
        public CodelistItemType AddressClass { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PrijatieVysledkuOverenia/1.1")]
    public partial class PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPodpisovehoCertifikatu {
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PrijatieVysledkuOverenia/1.1")]
    public partial class PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPoslednejCasovejPeciatkyCrlData {
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PrijatieVysledkuOverenia/1.1")]
    public partial class PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPoslednejCasovejPeciatkyOcspData {
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PrijatieVysledkuOverenia/1.1")]
    public partial class PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPoslednejCasovejPeciatkyCertifikatyVCesteData {
    }
}
