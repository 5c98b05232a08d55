/*
 * Offers IszrAsyncOdpovedZFronty as a document-literal SOAP method that relays its
 * IszrAsyncOdpovedZFrontyType request through the inherited InvokeIszrWebMethod and returns
 * whatever response object that call yields.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
    /// <summary>
    /// Implements IszrAsyncOdpovedZFrontyBinding, so the web method below must keep the interface's
    /// exact name and types.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.example")]
    [ToolboxItem(false)]
    public class E100 : BaseIszrWebService, IszrAsyncOdpovedZFrontyBinding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrAsyncOdpovedZFronty", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public IszrAsyncOdpovedZFrontyResponseType IszrAsyncOdpovedZFronty(IszrAsyncOdpovedZFrontyType parametry)
        {
            // Wrap receives the request first; the base method is given a GIszrAsyncOdpovedZFronty
            // factory taking userProcess and a client call that forwards the original parametry.
            return InvokeIszrWebMethod<IszrAsyncOdpovedZFrontyResponseType, GIszrAsyncOdpovedZFronty>(Wrap(parametry)
                , userProcess => new GIszrAsyncOdpovedZFronty(userProcess), client => client.IszrAsyncOdpovedZFronty(parametry), 24700099);
        }
    }
}
