/*
 * Handles the IszrEidentitaCtiAifo SOAP operation by delegating to InvokeIszrWebMethod, which
 * receives the wrapped request, a factory and the client call and supplies the
 * IszrEidentitaCtiAifoResponseType that is returned.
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
    public class E226 : BaseIszrWebService, IszrEidentitaCtiAifoBinding
    {
        /// <summary>
        /// The SOAPAction value set here selects this method; Bare style binds the body element to
        /// parametry.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("IszrEidentitaCtiAifo", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public IszrEidentitaCtiAifoResponseType IszrEidentitaCtiAifo(IszrEidentitaCtiAifoType parametry)
        {
            // The lambdas are deferred because the factory needs the userProcess the base method
            // provides, and the client call needs the client it passes in.
            return InvokeIszrWebMethod<IszrEidentitaCtiAifoResponseType, GIszrEidentitaCtiAifo>(Wrap(parametry)
                , userProcess => new GIszrEidentitaCtiAifo(userProcess), client => client.IszrEidentitaCtiAifo(parametry), 24700099);
        }
    }
}
