namespace Telvovio.Esu.Interface.GrozhraniCRPDPHTypes
{
    /// <summary>
    /// The overall status of an answer of the VAT payer register (rozhraniCRPDPH, element status).
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://adis.mfcr.cz/rozhraniCRPDPH/")]
    public partial class StatusType
    {
        [System.Xml.Serialization.XmlAttribute]
        public int statusCode { get; set; }
    }

    /// <summary>
    /// The register's answer about one VAT payer (element statusPlatceDPH).
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://adis.mfcr.cz/rozhraniCRPDPH/")]
    public partial class InformaceOPlatciType
    {
    }
}
