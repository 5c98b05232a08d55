using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Telvovio.Iissp.Interface
{
    [WebServiceBindingAttribute(Name = "SI_B111_VYKAZRqst_OUTSyncBinding", Namespace = "http://mfcr.cz/iissp/risre/common")]
    [GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    public interface ISI_B111_VYKAZRqst_OUTSyncBinding
    {
        [WebMethodAttribute()]
        [SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        void SI_B111_VYKAZRqst_OUTSync([XmlElement(Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")] ref EnvelopeType Envelope);
    }
}
