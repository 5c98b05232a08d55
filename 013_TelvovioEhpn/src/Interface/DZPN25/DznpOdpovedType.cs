namespace Telvovio.Ehpn.Interface.DZPN25
{
    using System.Xml;
    using System.Xml.Serialization;

    // Answer DZNP 2.5 (VREP): its schema is not in the code, so it passes through with its version and elements.

    [XmlRoot("DZNPOdpoved")]
    public partial class DznpOdpovedType
    {
        /// <summary>Verze zprávy; "ACK" u potvrzení přijetí bez dat.</summary>
        [XmlAttribute]
        public string verze;

        [XmlAnyElement]
        public XmlElement[] Any;
    }
}
