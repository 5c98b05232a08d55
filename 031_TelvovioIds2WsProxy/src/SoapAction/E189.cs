/*
 * Serves the IszrEcdCtiAifo SOAP operation by delegating to the inherited InvokeIszrWebMethod and
 * returning its EcdCtiAifoResponseType as the reply.
 */
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
    /// <summary>
    /// Implementing IszrEcdCtiAifoBinding pins the method name and its request and response types.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.example")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E189 : BaseIszrWebService, IszrEcdCtiAifoBinding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrEcdCtiAifo", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public EcdCtiAifoResponseType IszrEcdCtiAifo(EcdCtiAifoType parametry)
        {
            // The factory turns the userProcess supplied by the base method into a
            // GIszrEcdCtiAifo; the client lambda sends the unwrapped parametry.
            return InvokeIszrWebMethod<EcdCtiAifoResponseType, GIszrEcdCtiAifo>(Wrap(parametry)
                , userProcess => new GIszrEcdCtiAifo(userProcess), client => client.IszrEcdCtiAifo(parametry), 24700099);
        }
    }
}
