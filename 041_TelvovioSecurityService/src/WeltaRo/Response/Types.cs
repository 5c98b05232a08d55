// The ETSI trusted-list (TS 119 612) and WeltaRo types that the generated response classes of this folder
// name but the first commit does not ship; written after the schemas' element structure.
namespace WeltaRo.Response {
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    public partial class MultiLangNormStringType {
        
        /// <summary>
        /// XmlSerializer writes this as xml:lang, the lang attribute qualified with the standard
        /// XML namespace, which is how the schema names the language of the text. A null lang omits
        /// the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
        public string lang { get; set; }
        
        /// <summary>
        /// XmlText makes Value the element's own character content rather than a child element, so
        /// an element reads as its text plus its language.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    public partial class MultiLangStringType {
        
        /// <summary>
        /// Same shape as MultiLangNormStringType: the text is in Value and its language is in
        /// xml:lang. The two types differ only in the XML type name they map to.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
        public string lang { get; set; }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    public partial class NonEmptyMultiLangURIType {
        
        /// <summary>
        /// The language of the URI, serialized as the qualified xml:lang attribute like the string
        /// types above.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
        public string lang { get; set; }
        
        /// <summary>
        /// DataType anyURI only sets the schema type of the text. The property stays a plain
        /// string, so nothing here parses or checks the URI.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    public partial class ExtensionType {
        
        /// <summary>
        /// XmlAnyElement with no name takes every child element that no other member maps, from any
        /// namespace, and keeps each as a raw XmlElement. The array stays null when there are none.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
        
        /// <summary>
        /// A non-nullable bool attribute: it is always written, and an input without it reads as
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Critical { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    public partial class DigitalIdentityType {
        
        /// <summary>
        /// base64Binary: the certificate's bytes travel as base64 text and are decoded into the
        /// array on reading. A null array writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] X509Certificate { get; set; }
        
        /// <summary>
        /// A plain string child element, left out of the output when null.
        /// </summary>
        public string X509SubjectName { get; set; }
        
        /// <summary>
        /// The subject key identifier, carried as base64 text like the certificate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] X509SKI { get; set; }
        
        /// <summary>
        /// Collects any child element of the identity that none of the three members above maps.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Other { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    public partial class PostalAddressType {
        
        /// <summary>
        /// Each address part is its own optional child element. A null part is not written.
        /// </summary>
        public string StreetAddress { get; set; }
        
        public string Locality { get; set; }
        
        public string StateOrProvince { get; set; }
        
        public string PostalCode { get; set; }
        
        public string CountryName { get; set; }
        
        /// <summary>
        /// A single xml:lang for the whole address, and so for all five parts above.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
        public string lang { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/TrstSvc/SvcInfoExt/eSigDir-1999-93-EC-TrustedList/#")]
    public partial class QualifierType {
        
        /// <summary>
        /// The qualifier carries only this URI attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string uri { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/TrstSvc/SvcInfoExt/eSigDir-1999-93-EC-TrustedList/#")]
    public partial class KeyUsageType {
        
        /// <summary>
        /// Its content is kept as raw elements, since no mapped member describes it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/TrstSvc/SvcInfoExt/eSigDir-1999-93-EC-TrustedList/#")]
    public partial class PoliciesListType {
        
        /// <summary>
        /// An unnamed XmlAnyElement matches elements of any name. The member's name therefore does
        /// not restrict which elements land here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] PolicyIdentifier { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/TrstSvc/SvcInfoExt/eSigDir-1999-93-EC-TrustedList/#")]
    public partial class AnyType {
        
        /// <summary>
        /// Holds arbitrary child content as raw XmlElement nodes.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mvcr:schemas:weltaro-2.0")]
    public partial class CertifikatType {
        
        /// <summary>
        /// The certificate's content is not mapped; every child element is kept raw.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mvcr:schemas:weltaro-2.0")]
    public partial class PoskytovatelSluzbyType {
        
        /// <summary>
        /// Jmeno is the one mapped child element. Every other child of the provider ends up in Any.
        /// </summary>
        public string Jmeno { get; set; }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
