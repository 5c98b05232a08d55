/*
 * Receives IszrRosVlozOsobu SOAP requests and forwards each to the inherited InvokeIszrWebMethod,
 * returning its RosVlozOsobuResponseType to the caller unchanged.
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
    public class E18 : BaseIszrWebService, IszrRosVlozOsobuBinding
    {
        /// <summary>
        /// Document-literal and bare: the RosVlozOsobuType element fills the SOAP body and is bound
        /// directly to parametry.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("IszrRosVlozOsobu", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RosVlozOsobuResponseType IszrRosVlozOsobu(RosVlozOsobuType parametry)
        {
            // The client lambda is given parametry itself rather than the value Wrap returns; both
            // lambdas run only when the base method calls them.
            return InvokeIszrWebMethod<RosVlozOsobuResponseType, GIszrRosVlozOsobu>(Wrap(parametry)
                , userProcess => new GIszrRosVlozOsobu(userProcess), client => client.IszrRosVlozOsobu(parametry), 24700099);
        }
    }
}
