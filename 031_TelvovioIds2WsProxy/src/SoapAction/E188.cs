/*
 * Exposes IszrEopCtiAifo as an ASMX SOAP method whose body only hands the request to
 * InvokeIszrWebMethod, along with a GIszrEopCtiAifo factory and a client call.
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
    public class E188 : BaseIszrWebService, IszrEopCtiAifoBinding
    {
        /// <summary>
        /// The SOAPAction IszrEopCtiAifo routes requests here; Bare style binds the whole body to
        /// parametry.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("IszrEopCtiAifo", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public EopCtiAifoResponseType IszrEopCtiAifo(EopCtiAifoType parametry)
        {
            // Wrap runs first; the lambdas run only when the base method calls them.
            return InvokeIszrWebMethod<EopCtiAifoResponseType, GIszrEopCtiAifo>(Wrap(parametry)
                , userProcess => new GIszrEopCtiAifo(userProcess), client => client.IszrEopCtiAifo(parametry), 24700099);
        }
    }
}
