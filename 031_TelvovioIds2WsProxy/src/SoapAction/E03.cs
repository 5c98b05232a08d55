/*
 * Exposes the IszrRobCtiAifo SOAP operation as an ASMX service that hands each request to the
 * inherited InvokeIszrWebMethod and returns its response object unchanged.
 */
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
    [WebService(Namespace = "http://www.telvovio.example")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E03 : BaseIszrWebService, IszrRobCtiAifoBinding
    {
        /// <summary>
        /// Literal use with Bare style maps the entire SOAP body to parametry, without a wrapper
        /// element named after the method.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("IszrRobCtiAifo", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RobCtiAifoResponseType IszrRobCtiAifo(RobCtiAifoType parametry)
        {
            // Wrap(parametry) is evaluated before the base call; the lambdas run only if the base
            // method invokes them, and the client one passes the original, unwrapped request.
            return InvokeIszrWebMethod<RobCtiAifoResponseType, GIszrRobCtiAifo>(Wrap(parametry)
                , userProcess => new GIszrRobCtiAifo(userProcess), client => client.IszrRobCtiAifo(parametry), 24700099);
        }
    }
}
