namespace Telvovio.Ehpn.Interface.DZDPN20V2
{
    using System.Xml;
    using System.Xml.Serialization;

    // Messages DZDPN 2.0 (VREP, http://schemas.cssz.cz/nem/DZDPN20): schema DZDPN20-V2.xsd (Server/Xsd) is exported from these classes; the
    // message passes through with its version and its elements as they are.

    [XmlRoot("DZDPN", Namespace = "http://schemas.cssz.cz/nem/DZDPN20")]
    public partial class DzdpnType
    {
        [XmlAttribute]
        public string verze;

        /// <summary>Certifikát, kterým VREP šifruje odpověď (DER); prázdný, není-li ve zprávě.</summary>
        public byte[] SifrovaciCertifikat = new byte[0];

        public ZamestnavatelType Zamestnavatel;

        /// <summary>Období, za které se notifikace vracejí.</summary>
        public IntervalNotifikaciType IntervalNotifikaci;

        [XmlAnyElement]
        public XmlElement[] Any;
    }

    [XmlRoot("DZDPNOdpoved", Namespace = "http://schemas.cssz.cz/nem/DZDPN20")]
    public partial class DzdpnOdpovedType
    {
        /// <summary>Verze zprávy; "ACK" u potvrzení přijetí bez dat.</summary>
        [XmlAttribute]
        public string verze;

        [XmlAnyElement]
        public XmlElement[] Any;
    }

    public partial class ZamestnavatelType
    {
        /// <summary>Variabilní symbol zaměstnavatele.</summary>
        public string VS;
    }

    public partial class IntervalNotifikaciType
    {
        [XmlElement(DataType = "date")]
        public System.DateTime DatumOd;

        [XmlElement(DataType = "date")]
        public System.DateTime DatumDo;
    }
}
