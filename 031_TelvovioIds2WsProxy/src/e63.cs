/*
 * Exposes the ISZR IszrReklamujUdajeRos operation as an ASMX web method. All processing goes
 * through the shared InvokeIszrWebMethod helper in BaseIszrWebService.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// E63 derives directly from BaseIszrWebService, so SerializationPassThrough re-serializes its
    /// responses that have no exception, using the ISZR namespace prefixes.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.cz")]
    [ToolboxItem(false)]
    public class E63 : BaseIszrWebService, IszrReklamujUdajeRosBinding
    {
        /// <see cref="Telvovio.Iszr.Interface.IszrReklamujUdajeRosBinding.IszrReklamujUdajeRos" />
        [WebMethod()]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public IszrReklamujUdajeRosResponseType IszrReklamujUdajeRos(IszrReklamujUdajeRosType parametry)
        {
            // Passes the wrapped parameters, a factory that builds GIszrReklamujUdajeRos from the
            // user process, and a client call that reuses the original parametry.
            return InvokeIszrWebMethod<IszrReklamujUdajeRosResponseType, GIszrReklamujUdajeRos>(BaseIszrWebService.Wrap(parametry),
                userProcess => { return new GIszrReklamujUdajeRos(userProcess); },
                client => { return client.IszrReklamujUdajeRos(parametry); },
                24700104);
        }
    }
}
