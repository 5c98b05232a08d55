namespace Telvovio.Ehpn.Interface
{
    using System;
    using System.Xml.Serialization;

    // Answers of the MPSV income service: their schema is not in the code, so they have the members that the
    // connector reads. PoskytnutiPrijmuResponse: the state of the submission ("OK") and its errors; problem: an
    // error that the service describes (RFC 7807 problem details as XML).

    [Serializable]
    [XmlRoot("PoskytnutiPrijmuResponse")]
    public partial class PoskytnutiPrijmuResponse
    {
        public string status;

        [XmlElement("chyby")]
        public string[] chyby = new string[0];
    }
}

namespace Telvovio.Ehpn.Interface.Mpsv
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace = "urn:ietf:rfc:7807")]
    [XmlRoot("problem", Namespace = "urn:ietf:rfc:7807")]
    public partial class problem
    {
        public int status;

        public string code;

        public string detail;
    }
}
