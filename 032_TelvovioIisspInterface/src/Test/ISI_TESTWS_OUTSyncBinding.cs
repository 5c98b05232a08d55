using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Telvovio.Iissp.Interface.Test
{
    [WebServiceBindingAttribute(Name = "SI_TESTWS_OUTSyncBinding", Namespace = "http://mfcr.cz/iissp/risre/test")]
    [GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    public interface ISI_TESTWS_OUTSyncBinding
    {
        [WebMethodAttribute()]
        [SoapDocumentMethodAttribute("http://sap.com/xi/WebService/soap1.1", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        void SI_TESTWS_OUTSync([XmlElement(Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")] ref EnvelopeType Envelope);
    }

    /// <summary>
    /// The envelope of the test service: the IISSP envelope under the test service's own proxy namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("TestEnvelopeType", Namespace = "urn:cz:mfcr:iissp:schemas:Messaging:v1")]
    public class EnvelopeType : Telvovio.Iissp.Interface.EnvelopeType
    {
    }
}
