/*
 * Publishes IszrRobAutentizace as a document-literal SOAP operation that only delegates to the
 * base class's InvokeIszrWebMethod, giving it a wrapped request, a factory and a client call.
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
    /// Implementing IszrRobAutentizaceBinding ties the web method's name, request type and response
    /// type to that interface, so changing any of them breaks the class.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.example")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E04 : BaseIszrWebService, IszrRobAutentizaceBinding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrRobAutentizace", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RobAutentizaceResponseType IszrRobAutentizace(RobAutentizaceType parametry)
        {
            // The factory builds a GIszrRobAutentizace from whatever userProcess the base method
            // supplies; the client lambda reuses parametry as received.
            return InvokeIszrWebMethod<RobAutentizaceResponseType, GIszrRobAutentizace>(Wrap(parametry)
                , userProcess => new GIszrRobAutentizace(userProcess), client => client.IszrRobAutentizace(parametry), 24700099);
        }
    }
}
