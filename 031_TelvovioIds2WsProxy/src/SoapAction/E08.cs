/*
 * Exposes IszrRobCtiHromadneAifo through ASMX; the method holds no state and forwards everything
 * to InvokeIszrWebMethod, whose result becomes the SOAP response.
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
    /// ToolboxItem(false) keeps the service out of the designer toolbox; the binding interface
    /// fixes the operation's signature.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.example")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E08 : BaseIszrWebService, IszrRobCtiHromadneAifoBinding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrRobCtiHromadneAifo", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RobCtiHromadneAifoResponseType IszrRobCtiHromadneAifo(RobCtiHromadneAifoType parametry)
        {
            // Arguments evaluate left to right, so Wrap(parametry) runs first; the two lambdas are
            // created here but executed, if at all, inside the base method.
            return InvokeIszrWebMethod<RobCtiHromadneAifoResponseType, GIszrRobCtiHromadneAifo>(Wrap(parametry)
                , userProcess => new GIszrRobCtiHromadneAifo(userProcess), client => client.IszrRobCtiHromadneAifo(parametry), 24700099);
        }
    }
}
