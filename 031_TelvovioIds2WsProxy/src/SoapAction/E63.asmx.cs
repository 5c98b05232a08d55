/*
 * Exposes the IszrReklamujUdajeRos SOAP operation over ASMX. It forwards the request through
 * BaseIszrWebService.InvokeIszrWebMethod, supplying how to build a GIszrReklamujUdajeRos client
 * and which client method to call, and returns the result. It holds no fields.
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
    public class E63 : Ids2.WsProxy.BaseIszrWebService, Iszr.Interface.IszrReklamujUdajeRosBinding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrReklamujUdajeRos", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public Iszr.Interface.IszrReklamujUdajeRosResponseType IszrReklamujUdajeRos(Iszr.Interface.IszrReklamujUdajeRosType parametry)
        {
            // Wrap(parametry) feeds the base class, while the lambda closes over the raw parametry
            // for the client call. The trailing 24700099 matches the other endpoints in this
            // folder.
            return this.InvokeIszrWebMethod<Iszr.Interface.IszrReklamujUdajeRosResponseType, IszrClient.GIszrReklamujUdajeRos>(BaseIszrWebService.Wrap(parametry),
                                            (userProcess) => new IszrClient.GIszrReklamujUdajeRos(userProcess),
                                            (client) => client.IszrReklamujUdajeRos(parametry), 24700099);
        }
    }
}
