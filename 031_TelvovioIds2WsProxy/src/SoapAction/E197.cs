/*
 * Makes IszrAgendaMediaDataCtiAifo available as a document-literal SOAP operation: the request is
 * wrapped and passed with two lambdas to InvokeIszrWebMethod, and the resulting
 * AgendaMediaDataCtiAifoResponseType is returned unchanged.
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
    public class E197 : BaseIszrWebService, IszrAgendaMediaDataCtiAifoBinding
    {
        /// <summary>
        /// Literal use with Bare parameters: the AgendaMediaDataCtiAifoType element is the SOAP
        /// body itself, so no method-named wrapper is expected.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("IszrAgendaMediaDataCtiAifo", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public AgendaMediaDataCtiAifoResponseType IszrAgendaMediaDataCtiAifo(AgendaMediaDataCtiAifoType parametry)
        {
            // Only Wrap(parametry) executes before the base call; the GIszrAgendaMediaDataCtiAifo
            // factory and the client call are deferred to the base method.
            return InvokeIszrWebMethod<AgendaMediaDataCtiAifoResponseType, GIszrAgendaMediaDataCtiAifo>(Wrap(parametry)
                , userProcess => new GIszrAgendaMediaDataCtiAifo(userProcess), client => client.IszrAgendaMediaDataCtiAifo(parametry), 24700099);
        }
    }
}
