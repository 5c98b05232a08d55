/*
 * Publishes IszrRosPridelIco as an ASMX SOAP method that delegates the wrapped request to
 * InvokeIszrWebMethod and returns the RosPridelIcoResponseType it yields.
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
    public class E16 : BaseIszrWebService, IszrRosPridelIcoBinding
    {
        /// <summary>
        /// Bare parameter style: parametry is the whole SOAP body rather than a child of a
        /// method-named wrapper element.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("IszrRosPridelIco", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RosPridelIcoResponseType IszrRosPridelIco(RosPridelIcoType parametry)
        {
            // Only Wrap(parametry) runs before the base method is entered; the factory and client
            // lambdas are deferred, and the client call receives the raw parametry.
            return InvokeIszrWebMethod<RosPridelIcoResponseType, GIszrRosPridelIco>(Wrap(parametry)
                , userProcess => new GIszrRosPridelIco(userProcess), client => client.IszrRosPridelIco(parametry), 24700099);
        }
    }
}
