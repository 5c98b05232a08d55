/*
 * Declares the XmlSerializer mapping for the parts of an IISSP envelope: sender, recipient, the
 * person responsible, and the sections carried over unread. The global usings apply to every file
 * of this project, so other files can name jazykType, VysledekVolani and VysledekVolaniTest
 * without their Isoss namespaces. Fields without attributes become child elements named after the
 * field. Choice fields pick the element name from the runtime type of the value, and Any and
 * AnyAttr arrays keep whatever the serializer cannot match.
 */
global using jazykType = Telvovio.Isoss.Interface.XsdTypy.jazykType;
global using VysledekVolani = Telvovio.Isoss.Interface.VysledekVolani;
global using VysledekVolaniTest = Telvovio.Isoss.Interface.VysledekVolaniTest;

namespace Telvovio.Iissp.Interface
{
#pragma warning disable 1591
    // Parts of the IISSP message envelope (EnvelopeType in WsOprTypes.cs) that the code names. The
    // language codes, call results and test modes are 034's (jazykType of the same CoreComponentTypes
    // schema, VysledekVolani, VysledekVolaniTest), joined by the global usings above. Parts no caller
    // reads keep their content as it comes (any elements and attributes), so it passes through.

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public class SenderSubjectType
    {
        /// <summary>
        /// One field, two element names: on write the serializer emits IC, in the Common namespace,
        /// when the value is a SubjektICOType, and SubjectId when it is a SubjectIdType; on read it
        /// builds the type named by the element it meets, so the field holds only one of them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IC", typeof(SubjektICOType), Namespace = "urn:cz:mfcr:iissp:schemas:Common:v1")]
        [System.Xml.Serialization.XmlElementAttribute("SubjectId", typeof(SubjectIdType))]
        public IdentifikatorType Item;

        /// <summary>
        /// Written as the element SubjectUnitId; a null value writes no element at all.
        /// </summary>
        public SubjectUnitIdType SubjectUnitId;

        public TextType SubjectName;

        public ModuleType Module;

        public PersonType ResponsiblePerson;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public class RecipientSubjectType
    {
        /// <summary>
        /// The same choice as SenderSubjectType.Item; the two classes share no base type, so a
        /// change to one mapping has to be made in both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IC", typeof(SubjektICOType), Namespace = "urn:cz:mfcr:iissp:schemas:Common:v1")]
        [System.Xml.Serialization.XmlElementAttribute("SubjectId", typeof(SubjectIdType))]
        public IdentifikatorType Item;

        public SubjectUnitIdType SubjectUnitId;

        public TextType SubjectName;

        public ModuleType Module;

        public PersonType ResponsiblePerson;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public class PersonType
    {
        public TextType PersonName;

        public EmailType Email;

        public PersonIdType PersonId;

        public UserNameType UserName;

        public KodType CertificateId;

        /// <summary>
        /// Repeated PhoneNumber elements with no wrapper element; the array holds them in document
        /// order, and a null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PhoneNumber")]
        public FaxTelefonCisloType[] PhoneNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public class AuthenticationType
    {
        /// <summary>
        /// Collects every child element the serializer does not otherwise match and writes them
        /// back on output, so authentication content passes through unread.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public class SequenceType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public class EnvelopeBodyType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public class EnvelopeFooterType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    // XML Signature (xmldsig) transform and digest method: an algorithm and its parameters.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class TransformType
    {
        /// <summary>
        /// Mixed content in document order: XPath children and plain text both arrive as string
        /// entries, and any other element as an XmlElement, so readers must test each entry's type.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("XPath", typeof(string))]
        [System.Xml.Serialization.XmlTextAttribute(typeof(string))]
        public object[] Items;

        /// <summary>
        /// Written as the Algorithm attribute; a null value omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string Algorithm;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class DigestMethodType
    {
        /// <summary>
        /// Text and child elements both land here as XmlNode entries, text as XmlText nodes, in
        /// document order.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlNode[] Any;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string Algorithm;
    }
#pragma warning restore 1591
}
