/*
 * Exposes IszrRobCtiAifo2 as an ASMX SOAP operation that delegates entirely to the inherited
 * InvokeIszrWebMethod and returns the RobCtiAifo2ResponseType it yields.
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
    /// The binding interface fixes the signature of IszrRobCtiAifo2 below, so renaming or retyping
    /// it breaks the implementation.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.example")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E276 : BaseIszrWebService, IszrRobCtiAifo2Binding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrRobCtiAifo2", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RobCtiAifo2ResponseType IszrRobCtiAifo2(RobCtiAifo2Type parametry)
        {
            // Passes the wrapped request, a GIszrRobCtiAifo2 factory over userProcess, a client
            // call with the raw parametry, and 24700099.
            return InvokeIszrWebMethod<RobCtiAifo2ResponseType, GIszrRobCtiAifo2>(Wrap(parametry)
                , userProcess => new GIszrRobCtiAifo2(userProcess), client => client.IszrRobCtiAifo2(parametry), 24700099);
        }
    }
}
