/*
 * Describes the wrapped SOAP bodies of the split-verify and certificate-verify operations, plus
 * the fault detail type, all in the service's own namespace. The split-verify request and both
 * responses reuse SplitVerifyRequirement and VerifyResult from ICAVerifyService, so one set of
 * data classes serves both services.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace SelroLix.ZensaNiaService
{
    // Message types of the ZensaNia verification contract (ZensaNia.cs) that its service reference does not
    // ship; the fields are the split-verify and certificate-verify parameters of the service.

    [XmlType(Namespace = "http://webservice.zensania.zensaniaws.tallezo/")]
    public class faultBean
    {
        public string message;
    }

    [MessageContract(WrapperName = "splitVerify", WrapperNamespace = "http://webservice.zensania.zensaniaws.tallezo/", IsWrapped = true)]
    public class splitVerifyRequest
    {
        /// <summary>
        /// An empty namespace writes each body element unqualified inside the namespaced wrapper
        /// element.
        /// </summary>
        [MessageBodyMember(Namespace = "", Order = 0)]
        public ICAVerifyService.SplitVerifyRequirement requirement;
    }

    [MessageContract(WrapperName = "splitVerifyResponse", WrapperNamespace = "http://webservice.zensania.zensaniaws.tallezo/", IsWrapped = true)]
    public class splitVerifyResponse
    {
        [MessageBodyMember(Namespace = "", Order = 0)]
        public ICAVerifyService.VerifyResult @return;
    }

    [MessageContract(WrapperName = "verifyCertificate", WrapperNamespace = "http://webservice.zensania.zensaniaws.tallezo/", IsWrapped = true)]
    public class verifyCertificateRequest
    {
        [MessageBodyMember(Namespace = "", Order = 0)]
        public byte[] certificate;
    }

    [MessageContract(WrapperName = "verifyCertificateResponse", WrapperNamespace = "http://webservice.zensania.zensaniaws.tallezo/", IsWrapped = true)]
    public class verifyCertificateResponse
    {
        [MessageBodyMember(Namespace = "", Order = 0)]
        public ICAVerifyService.VerifyResult @return;
    }
}
