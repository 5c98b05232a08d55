/*
 * Maps the message bodies to XmlSerializer classes grouped under three namespaces: Risre Ps, Rop
 * and Common. All but RozpoctoveOpatreniOdpovedType and DokladRozpoctovyStavType are shells whose
 * Any and AnyAttr arrays hold the whole content, so reading one means walking XmlElement nodes.
 * The typed answer keeps only the elements it declares. The closing enums fix the numbers used for
 * data-check errors and exception messages.
 */
namespace Telvovio.Iissp.Interface
{
#pragma warning disable 1591
    // The IISSP messages the contracts name (the body of an EnvelopeType). Their schemas are not in the
    // code and no caller reads their parts, so each keeps its content as it comes (any elements and
    // attributes); only the answer to a budget measure is read (GRozpoctoveOpatreniOdpovedType).

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Ps:v1")]
    public class PreuctovaniSkutecnostiType
    {
        /// <summary>
        /// Every child element lands here as an XmlElement in document order and is written back
        /// unchanged on output.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        /// <summary>
        /// Attributes of the message element are kept here and written back with it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    /// <summary>
    /// The answer shells are as opaque as their requests; only the budget-measure answer further
    /// down has typed fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Ps:v1")]
    public class PreuctovaniSkutecnostiOdpovedType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Ps:v1")]
    public class RezervaceType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Ps:v1")]
    public class RezervaceOdpovedType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Ps:v1")]
    public class RezervaceZmenaType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Ps:v1")]
    public class RezervaceZmenaOdpovedType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Ps:v1")]
    public class RezervaceDotazType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Ps:v1")]
    public class RezervaceVypisType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Ps:v1")]
    public class RozpocetCerpaniStavPozadavekType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Ps:v1")]
    public class SkutecnostStavPozadavekType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    /// <summary>
    /// From this class on, the XmlType namespace is Risre Rop, up to the two Common types below.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Rop:v1")]
    public class RozpoctoveOpatreniType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Rop:v1")]
    public class RozpoctoveOpatreniIdentifikaceType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Rop:v1")]
    public class RozpoctoveOpatreniVypisType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Rop:v1")]
    public class RozpocetStavPozadavekType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    /// <summary>
    /// These two classes use the Risre Common namespace; the answer type after them returns to Rop.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Common:v1")]
    public class DavkaOdpovedType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Common:v1")]
    public class VykazPozadavekType
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Rop:v1")]
    public class RozpoctoveOpatreniOdpovedType
    {
        /// <summary>
        /// Only the DokladRozpoctovyStav and ZpracovaniVysledek elements are mapped, and there is
        /// no Any array, so any other child element of the answer is skipped on read and lost if
        /// the object is written again; an absent element leaves its field null.
        /// </summary>
        public DokladRozpoctovyStavType DokladRozpoctovyStav;

        /// <summary>
        /// The element name comes from the field, ZpracovaniVysledek, not from the type name
        /// ZpracovaniHlaseniType; renaming the field changes the XML it reads and writes.
        /// </summary>
        public ZpracovaniHlaseniType ZpracovaniVysledek;
    }

    /// <summary>
    /// State of a budget document in the register: chapter, year, measure number, date, status and kind.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Rop:v1")]
    public class DokladRozpoctovyStavType
    {
        /// <summary>
        /// Fields are written in declaration order, Kapitola first and DokladDruh last, so moving
        /// one changes the output order; each is its own element, and a missing one reads as null.
        /// </summary>
        public KapitolaType Kapitola;

        public RokType Rok;

        public RozpoctoveOpatreniCisloType RozpoctoveOpatreniCislo;

        public DokladDatumType DokladDatum;

        public DokladStatusType DokladStatus;

        public DokladDruhType DokladDruh;
    }

    /// <summary>
    /// Result of a call as the code list vas.sspcsvy keeps it; no caller names a value.
    /// </summary>
    public enum VysledekVolaniSspcsvy
    {
    }

    /// <summary>
    /// Error numbers of the IISSP data checks (chosen: the code ships no numbers for them).
    /// </summary>
    public enum EIisspErrorCode
    {
        /// <summary>The recipient names both an IC and a subject id.</summary>
        TagConflict = 24800001,
        /// <summary>The sender names both an IC and a subject id.</summary>
        SenderTagConflict = 24800002
    }

    /// <summary>
    /// Message numbers of the exceptions (chosen: the code ships no numbers for them).
    /// </summary>
    public enum EGinisExceptionCode
    {
        /// <summary>
        /// The value is set explicitly, so (int)EGinisExceptionCode.InvalidParam stays 24850001
        /// whatever members are added; it sits in a 2485xxxx block, apart from the 2480xxxx numbers
        /// of EIisspErrorCode.
        /// </summary>
        InvalidParam = 24850001
    }
#pragma warning restore 1591
}
