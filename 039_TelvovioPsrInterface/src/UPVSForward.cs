// The forwarding letter (message type UPVS.Forward) that 057 GWflUPSR adds when it forwards a filing to another
// institution: the reason and the data of the forwarded message. Written from that caller; its XSD is not in the code.
using System.Xml.Serialization;

namespace Telvovio.Psr.Interface {

    [XmlType(AnonymousType=true, Namespace="http://schemas.gov.sk/form/UPVS.Forward/1.0")]
    [XmlRoot(Namespace="http://schemas.gov.sk/form/UPVS.Forward/1.0", IsNullable=false)]
    public partial class UPVSForward {
        public string zdovodneniePostupenia { get; set; }
        public UPVSForwardUdaje udaje { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://schemas.gov.sk/form/UPVS.Forward/1.0")]
    public partial class UPVSForwardUdaje {
        public string SKTalkClass { get; set; }
        public string SenderID { get; set; }
        public string MessageType { get; set; }
        public string MessageSubject { get; set; }
        public string SenderBusinessReference { get; set; }
        public string RecipientBusinessReference { get; set; }
        public string SKTalkReferenceID { get; set; }
        public string SKTalkBusinessID { get; set; }
    }
}
