/*
 * Maps the IszrEcdCtiPodleUdaju SOAP operation onto GIszrEcdCtiPodleUdaju. The base class is
 * handed the wrapped request, a client factory for the user process, and the call producing the
 * response.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E195 : BaseIszrWebService, Iszr.Interface.IszrEcdCtiPodleUdajuBinding
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.EcdCtiPodleUdajuResponseType IszrEcdCtiPodleUdaju(Iszr.Interface.EcdCtiPodleUdajuType parametry)
        {
            // The call lambda closes over parametry, so the client receives the deserialized
            // request object itself, not the result of Wrap.
            return InvokeIszrWebMethod<Iszr.Interface.EcdCtiPodleUdajuResponseType, Iszr.Client.GIszrEcdCtiPodleUdaju>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrEcdCtiPodleUdaju(userProcess),
                client => client.IszrEcdCtiPodleUdaju(parametry),
            24700104);
        }
    }
}
