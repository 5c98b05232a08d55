/*
 * Exposes IszrAiscCtiAifo2 over SOAP, taking AiscCtiAifo2Type1 and returning
 * AiscCtiAifo2ResponseType1, with all processing left to the inherited InvokeIszrWebMethod.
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
    /// The binding interface sets the Type1-suffixed request and response types, and the web method
    /// must keep them to satisfy it.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.example")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E173 : BaseIszrWebService, IszrAiscCtiAifo2Binding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrAiscCtiAifo2", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public AiscCtiAifo2ResponseType1 IszrAiscCtiAifo2(AiscCtiAifo2Type1 parametry)
        {
            // Supplies InvokeIszrWebMethod with the wrapped request, a GIszrAiscCtiAifo2 factory
            // over userProcess, a client call of IszrAiscCtiAifo2, and 24700099.
            return InvokeIszrWebMethod<AiscCtiAifo2ResponseType1, GIszrAiscCtiAifo2>(Wrap(parametry)
                , userProcess => new GIszrAiscCtiAifo2(userProcess), client => client.IszrAiscCtiAifo2(parametry), 24700099);
        }
    }
}
