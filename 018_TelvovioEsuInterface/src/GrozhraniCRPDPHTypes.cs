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

        /// <summary>The status's other attributes (the register's texts and times), passed on as they come.</summary>
        [System.Xml.Serialization.XmlAnyAttribute, System.Xml.Serialization.SoapIgnore]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    /// <summary>
    /// The register's answer about one VAT payer (element statusPlatceDPH).
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://adis.mfcr.cz/rozhraniCRPDPH/")]
    public partial class InformaceOPlatciType
    {
        // The schema of the payer's data is not in the code: the attributes and elements are passed on as they come
        // (literal XML only: SOAP encoding, which 031's RPC service answers in, cannot carry them).
        [System.Xml.Serialization.XmlAnyAttribute, System.Xml.Serialization.SoapIgnore]
        public System.Xml.XmlAttribute[] AnyAttr;

        [System.Xml.Serialization.XmlAnyElement, System.Xml.Serialization.SoapIgnore]
        public System.Xml.XmlElement[] Any;
    }
}
