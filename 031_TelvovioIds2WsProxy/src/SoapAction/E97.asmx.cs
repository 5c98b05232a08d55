/*
 * Exposes the IszrCtiSeznamCiselniku SOAP operation over ASMX. It delegates to InvokeIszrWebMethod
 * with the wrapped request, a GIszrCtiSeznamCiselniku factory and a lambda that calls the
 * operation, then returns that method's result. The class is stateless.
 */
using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

using Aib = Telvovio.Aib;
using Iszr = Telvovio.Iszr;
using General = Telvovio.General;
using IszrClient = Telvovio.Iszr.Client;
using Client = Telvovio.Iszr.Client;
using Telvovio.Iszr.Client;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E97 : Ids2.WsProxy.BaseIszrWebService, Iszr.Interface.IszrCtiSeznamCiselnikuBinding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrCtiSeznamCiselniku", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public Iszr.Interface.IszrCtiSeznamCiselnikuResponseType IszrCtiSeznamCiselniku(Iszr.Interface.IszrCtiSeznamCiselnikuType parametry)
        {
            // The factory lambda supplies the client that the call lambda then uses. The call
            // lambda captures the raw parametry, while the base class sees the wrapped copy.
            // 24700099 matches the sibling endpoints.
            return this.InvokeIszrWebMethod<Iszr.Interface.IszrCtiSeznamCiselnikuResponseType, IszrClient.GIszrCtiSeznamCiselniku>(BaseIszrWebService.Wrap(parametry),
                                            (userProcess) => new IszrClient.GIszrCtiSeznamCiselniku(userProcess),
                                            (client) => client.IszrCtiSeznamCiselniku(parametry), 24700099);
        }
    }
}
