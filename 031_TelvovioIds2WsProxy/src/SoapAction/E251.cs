/*
 * Serves IszrRuianCtiAdresu2 over SOAP: the request is wrapped and passed with a factory and a
 * client call to InvokeIszrWebMethod, whose RuianCtiAdresu2ResponseType result is returned.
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
    public class E251 : BaseIszrWebService, IszrRuianCtiAdresu2Binding
    {
        /// <summary>
        /// Literal, bare binding: the RuianCtiAdresu2Type element forms the SOAP body and
        /// deserializes into parametry.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("IszrRuianCtiAdresu2", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RuianCtiAdresu2ResponseType IszrRuianCtiAdresu2(RuianCtiAdresu2Type parametry)
        {
            // Wrap(parametry) is evaluated first; the lambdas run only if InvokeIszrWebMethod
            // calls them.
            return InvokeIszrWebMethod<RuianCtiAdresu2ResponseType, GIszrRuianCtiAdresu2>(Wrap(parametry)
                , userProcess => new GIszrRuianCtiAdresu2(userProcess), client => client.IszrRuianCtiAdresu2(parametry), 24700099);
        }
    }
}
