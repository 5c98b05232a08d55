/*
 * Offers IszrRuianVyhledejPrvekPou2 as an ASMX SOAP service with no fields. Its method forwards to
 * the inherited InvokeIszrWebMethod and returns that response directly.
 */
namespace Telvovio.Ids2.WsProxy
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using Telvovio.Ids2.Client;
    using Telvovio.General.WebService;
    using Telvovio.Ids2.Interface;
    using Telvovio.Iszr.Interface;
    using Telvovio.Iszr.Client;
    

    [WebService(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E249l : BaseIszrWebService, IszrRuianVyhledejPrvekPou2Binding
    {
        
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianVyhledejPrvekPou2ResponseType IszrRuianVyhledejPrvekPou2(global::Telvovio.Iszr.Interface.RuianVyhledejPrvekPou2Type parametry)
        {
            // The generic arguments name the response type and the type the first lambda creates
            // from userProcess. The second lambda calls IszrRuianVyhledejPrvekPou2 with the
            // caller's parametry.
            return InvokeIszrWebMethod<RuianVyhledejPrvekPou2ResponseType, GIszrRuianVyhledejPrvekPou2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianVyhledejPrvekPou2(userProcess)
                , (client) => client.IszrRuianVyhledejPrvekPou2(parametry)
                , 24700104
                );
        }
    }
}
