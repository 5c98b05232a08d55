/*
 * XmlSerializer mappings for two types in the validation report namespace. XAdESSignaturePtrType
 * reads and writes a signature pointer as repeated NsPrefixMapping child elements plus three
 * attributes. ItemsChoiceType is a choice-identifier enum, kept out of generated schemas, whose
 * value tells the serializer which element name an entry of a mixed items array was read from or
 * must be written as. Its Item member, bound to "##any:", stands for an element from any
 * namespace.
 */
#pragma warning disable 1591

namespace Telvovio.Support.SignVerify.EtsiVerification {
    using System.Xml.Serialization;

    // The schema types that SignatureReferenceType (validation report, ETSI TS 119 102-2) names; the trusted-list
    // types of AdditionalServiceInformationType and ServiceHistoryInstanceType are 041's (WeltaRo.Response).

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/19102/v1.2.1#")]
    public class XAdESSignaturePtrType {
        
        /// <summary>
        /// Written as one NsPrefixMapping element per array entry with no wrapper element; a null
        /// array writes nothing, and input without such elements leaves the array null.
        /// </summary>
        private NsPrefixMappingType[] nsPrefixMappingField;
        
        /// <summary>
        /// Holds the IDREF attribute value as a plain string; nothing here resolves it to the
        /// element that carries that ID.
        /// </summary>
        private string whichDocumentField;
        
        private string xPathField;
        
        /// <summary>
        /// The IDREFS value keeps the whole whitespace-separated list of IDs in one string, so a
        /// caller that needs the single IDs must split it.
        /// </summary>
        private string schemaRefsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NsPrefixMapping")]
        public NsPrefixMappingType[] NsPrefixMapping {
            get {
                return this.nsPrefixMappingField;
            }
            set {
                this.nsPrefixMappingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string WhichDocument {
            get {
                return this.whichDocumentField;
            }
            set {
                this.whichDocumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string XPath {
            get {
                return this.xPathField;
            }
            set {
                this.xPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string SchemaRefs {
            get {
                return this.schemaRefsField;
            }
            set {
                this.schemaRefsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/19102/v1.2.1#", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
        
        /// <remarks/>
        CanonicalizationMethod,
        
        /// <remarks/>
        DigestMethod,
        
        /// <remarks/>
        DigestValue,
        
        /// <remarks/>
        PAdESFieldName,
        
        /// <remarks/>
        XAdESSignaturePtr,
    }
}
