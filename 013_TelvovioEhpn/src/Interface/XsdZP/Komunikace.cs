namespace Telvovio.Ehpn.Interface.XsdZP
{
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Message of the health insurers' portal (ZP): its schema is not in the code, so the message passes
    /// through with its attributes and elements as they are.
    /// </summary>
    [XmlRoot("Komunikace")]
    public partial class Komunikace
    {
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr;

        [XmlAnyElement]
        public XmlElement[] Any;
    }
}
