/*
 * Exposes the IszrVyhledejObyvatele SOAP operation over ASMX. The request is passed to the common
 * invoke helper together with a GIszrVyhledejObyvatele client factory and a call lambda, and
 * whatever that helper returns becomes the response. The class has no state.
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
    public class E66 : Ids2.WsProxy.BaseIszrWebService, Iszr.Interface.IszrVyhledejObyvateleBinding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrVyhledejObyvatele", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public Iszr.Interface.IszrVyhledejObyvateleResponseType IszrVyhledejObyvatele(Iszr.Interface.IszrVyhledejObyvateleType parametry)
        {
            // The first lambda turns a user process into a client, and the second runs the
            // operation on that client. Both the wrapped and the raw request reach the base class.
            return this.InvokeIszrWebMethod<Iszr.Interface.IszrVyhledejObyvateleResponseType, IszrClient.GIszrVyhledejObyvatele>(BaseIszrWebService.Wrap(parametry),
                                            (userProcess) => new IszrClient.GIszrVyhledejObyvatele(userProcess),
                                            (client) => client.IszrVyhledejObyvatele(parametry), 24700099);
        }
    }
}
