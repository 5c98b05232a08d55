// The general agenda form (App.GeneralAgenda) as 057 GWflUPSR sends it to notify the sender that a filing was
// forwarded: a subject and a text. Written from that caller; the form's XSD is not in the code.
using System.Xml.Serialization;

namespace Telvovio.Psr.Interface.NotifyGeneralAGenda {

    [XmlType(AnonymousType=true, Namespace="http://schemas.gov.sk/form/App.GeneralAgenda/1.9")]
    [XmlRoot(Namespace="http://schemas.gov.sk/form/App.GeneralAgenda/1.9", IsNullable=false)]
    public partial class GeneralAgenda {
        public string subject { get; set; }
        public string text { get; set; }
    }
}
