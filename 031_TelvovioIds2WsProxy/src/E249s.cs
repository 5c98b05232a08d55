/*
 * Offers IszrRuianVyhledejPrvekZsj2 as an ASMX SOAP service with no fields of its own. Its only
 * method forwards the request to InvokeIszrWebMethod, inherited from BaseIszrWebService.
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
    public class E249s : BaseIszrWebService, IszrRuianVyhledejPrvekZsj2Binding
    {
        
        [WebMethod]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public RuianVyhledejPrvekZsj2ResponseType IszrRuianVyhledejPrvekZsj2(global::Telvovio.Iszr.Interface.RuianVyhledejPrvekZsj2Type parametry)
        {
            // Besides the constant, the helper gets three inputs: the wrapped request, a factory
            // for GIszrRuianVyhledejPrvekZsj2 that takes userProcess, and a call to the client's
            // IszrRuianVyhledejPrvekZsj2 with the raw parametry.
            return InvokeIszrWebMethod<RuianVyhledejPrvekZsj2ResponseType, GIszrRuianVyhledejPrvekZsj2>(Wrap(parametry)
                , (userProcess) => new GIszrRuianVyhledejPrvekZsj2(userProcess)
                , (client) => client.IszrRuianVyhledejPrvekZsj2(parametry)
                , 24700104
                );
        }
    }
}
