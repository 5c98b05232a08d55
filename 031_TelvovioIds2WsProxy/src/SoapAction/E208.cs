/*
 * Exposes IszrRppVypisOpravneniKonzumace through ASMX: each request is passed, wrapped, to the
 * inherited InvokeIszrWebMethod together with a GIszrRppVypisOpravneniKonzumace factory and a
 * client call, and the base method's result is the SOAP response.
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
    /// ToolboxItem(false) hides the service from designer toolboxes; the binding interface requires
    /// the exact method signature below.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.example")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E208 : BaseIszrWebService, IszrRppVypisOpravneniKonzumaceBinding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrRppVypisOpravneniKonzumace", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RppVypisOpravneniKonzumaceResponseType IszrRppVypisOpravneniKonzumace(RppVypisOpravneniKonzumaceType parametry)
        {
            // parametry goes to Wrap without a null check here, so empty input is left to Wrap or
            // the base method; the client lambda reuses the raw parametry.
            return InvokeIszrWebMethod<RppVypisOpravneniKonzumaceResponseType, GIszrRppVypisOpravneniKonzumace>(Wrap(parametry)
                , userProcess => new GIszrRppVypisOpravneniKonzumace(userProcess), client => client.IszrRppVypisOpravneniKonzumace(parametry), 24700099);
        }
    }
}
