/*
 * Maps the simple types of the IISSP XML schemas onto classes for XmlSerializer. None of the
 * subclasses adds a member, so each one reads and writes exactly as its base does. It differs from
 * the base only in its XML type name, which is taken from the class name, and in the namespace
 * given in its XmlType attribute. When such an object sits in a field declared as its base, the
 * serializer writes it with that type name. Renaming a class, or moving it to another namespace,
 * therefore changes the XML. The last classes hold whole message parts: two keep unknown content,
 * and ZpracovaniHlaseniType carries a processing report.
 */
namespace Telvovio.Iissp.Interface
{
#pragma warning disable 1591
    // Simple types of the IISSP schemas, each under the base whose XmlInclude list names it (TextType first).
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class DokladPuvodniCisloType : TextType { }

    /// <summary>
    /// Like every TextType subclass in this run, the class only gives a text value its own
    /// qualified type name. Its content rules are TextType's.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class JednotkaUzemniType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class KapitolaType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class ZpracovaniVysledekTypType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RezervacePolozkaTextType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RozpocetStatusType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class NarokDruhType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class PreuctovaniSkutecnostiDokladCisloType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RozpocetDruhType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class PopisType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class DokladIdType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class OrganizaceInkasujiciUcetBankovniCisloType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class PreuctovaniSkutecnostiDruhType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RezervaceCisloType : TextType { }

    /// <summary>
    /// The XML type name is the class name exactly as written, CisloJednaciType, in the
    /// CoreComponentTypes namespace. A class rename is therefore a change on the wire.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class CisloJednaciType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class OperaceTypType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class DokladTextType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class PreuctovaniSkutecnostiPolozkaTextType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class JednotkaZaznamovaType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class ZpracovaniStavType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class MistoFinancniType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RozpoctoveOpatreniPolozkaTextType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class ParagrafType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class UkazatelZavaznyType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class UcetBankovniInkasovanyCisloType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class PracovnikOrganizacniSlozkaStatuType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class DokladStatusType : TextType { }

    /// <summary>
    /// Together with ZpracovaniVysledekTypType and ZpracovaniVysledekIDType, this is the type of
    /// one field of ZpracovaniHlaseniTypePolozka below.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class ZpracovaniVysledekTextType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class EdsSmvsAkceType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class DavkaZpracovaniStatusType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class ZdrojType : TextType { }

    /// <summary>
    /// Unlike its neighbours, this type lives in the Risre Types namespace. The name
    /// ZakazkaVerejnaCisloEvidencniType is qualified there, so copying the CoreComponentTypes
    /// namespace from the lines around it would change the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Types:v1")]
    public class ZakazkaVerejnaCisloEvidencniType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class PolozkaRozpoctovaType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RozpoctoveOpatreniCisloType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class DokladOpravnyCisloType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class TextDoprovodnyType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class SymbolVariabilniType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class SymbolSpecifickyType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class OrganizaceInkasujiciUcetBankaKodType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class UcelType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class ZpracovaniVysledekIDType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class PracovnikKapitolaType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class PreuctovaniSkutecnostiIdentifikatorExterniType : TextType { }

    /// <summary>
    /// This is also in the Risre Types namespace rather than CoreComponentTypes, even though its
    /// base is the same TextType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Types:v1")]
    public class ZnakUcelovyType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RezervaceDruhType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class AplikaceHlavickaCisloType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class PoznamkaType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RezervaceTypType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class StrukturaPrijmovaVydajovaType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class DokladDruhType : TextType { }

    /// <summary>
    /// UserNameType, SubjectUnitIdType and ZpravaNazevType keep their names as they stand. Their
    /// XML type names are taken from them verbatim.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class UserNameType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class SubjectUnitIdType : TextType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class ZpravaNazevType : TextType { }

    // Other simple types, each under the base whose XmlInclude list names it.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Types:v1")]
    public class AplikaceHlavickaRokType : RokType { }

    /// <summary>
    /// CastkaType adds nothing to CenaType, so an amount is written in whatever form CenaType
    /// writes it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class CastkaType : CenaType { }

    /// <summary>
    /// The three date types below all share DatumType. A change to DatumType's value handling
    /// reaches all of them at once.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class DokladDatumType : DatumType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RozpocetAktualizaceDatumType : DatumType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class SplatnostDatumType : DatumType { }

    /// <summary>
    /// Every subclass from here to ZpravaStatusType shares IdentifikatorType's single value form,
    /// whether it is used as an e-mail, a GUID or a row number.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class EmailType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class FaxTelefonCisloType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class IdentifikatorGUIDType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class MessageIdType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class ModuleType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class ObdobiType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class PersonIdType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RadekCisloType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RozpoctoveOpatreniZamestnanostRegulaceObdobiType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class SubjectIdType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class SubjektICOType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class VykazRekapitulaceRadekCisloType : IdentifikatorType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class ZpravaStatusType : IdentifikatorType { }

    /// <summary>
    /// These three item numbers derive from PocetType, not IdentifikatorType, so they are written
    /// in PocetType's form.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class PreuctovaniSkutecnostiPolozkaCisloType : PocetType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RezervacePolozkaCisloType : PocetType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class RozpoctoveOpatreniPolozkaCisloType : PocetType { }

    /// <summary>
    /// PriznakType and ZobrazitHromadneZpravyType inherit IndikatorXmlType's handling of the flag
    /// value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class PriznakType : IndikatorXmlType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class ZobrazitHromadneZpravyType : IndikatorXmlType { }

    /// <summary>
    /// TypDatoveZpravyType and VykazTypType are code values and take KodType's form.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class TypDatoveZpravyType : KodType { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public class VykazTypType : KodType { }

    // Two message parts whose schema is not in the code and whose content no caller reads: the
    // content is kept as it comes (any elements and attributes), so it passes through unchanged.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public class ZpravaPozadavekType
    {
        /// <summary>
        /// XmlAnyElement collects every child element not mapped to another member. This class has
        /// no other element members, so all of the content lands here and is written back in the
        /// same order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        /// <summary>
        /// XmlAnyAttribute gathers every attribute of the element into this array, and
        /// serialization writes them back.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Risre:Vykaz:v1")]
    public class VykazHlavickaType
    {
        /// <summary>
        /// This is the same pass-through as ZpravaPozadavekType, but for an element in the Risre
        /// Vykaz namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        /// <summary>
        /// Any attributes of the header element are kept here untouched.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    /// <summary>
    /// Processing result of a message: the most serious kind of its lines (TypMaximum) and the lines.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public class ZpracovaniHlaseniType
    {
        /// <summary>
        /// TypMaximum is written as a child element named after the field and typed as
        /// ZpracovaniVysledekTypType. Its value is whatever the sender put there; nothing here
        /// computes it from the lines.
        /// </summary>
        public ZpracovaniVysledekTypType TypMaximum;

        /// <summary>
        /// With XmlElement on an array, each line is written as a repeated Polozka sibling element
        /// with no wrapping element around the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Polozka")]
        public ZpracovaniHlaseniTypePolozka[] Polozka;
    }

    /// <summary>
    /// AnonymousType = true marks the type as defined inline in the schema. Its class name
    /// therefore never appears in the XML as a type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public class ZpracovaniHlaseniTypePolozka
    {
        /// <summary>
        /// The serializer writes the fields Typ, ID and Text as child elements in the order they
        /// are declared. Reordering the fields reorders the XML.
        /// </summary>
        public ZpracovaniVysledekTypType Typ;

        /// <summary>
        /// This holds the identifier of the reported line, in the ZpracovaniVysledekIDType form.
        /// </summary>
        public ZpracovaniVysledekIDType ID;

        /// <summary>
        /// This holds the text of the reported line. It is null when the element is absent.
        /// </summary>
        public ZpracovaniVysledekTextType Text;
    }
#pragma warning restore 1591
}
