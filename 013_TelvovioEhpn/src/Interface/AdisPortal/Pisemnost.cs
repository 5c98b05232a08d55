namespace Telvovio.Ehpn.Interface.AdisPortal
{
    using System.Xml;
    using System.Xml.Serialization;

    // Replies of the ADIS portal: their schemas are not in the code, so a reply passes through with its attributes
    // and elements as they are. Pisemnost is a document (Podani/@Cislo, @Heslo), Chyby the protocol of errors.

    [XmlRoot("Pisemnost")]
    public partial class Pisemnost
    {
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr;

        [XmlAnyElement]
        public XmlElement[] Any;
    }

    [XmlRoot("Chyby")]
    public partial class Chyby
    {
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr;

        [XmlAnyElement]
        public XmlElement[] Any;
    }
}
