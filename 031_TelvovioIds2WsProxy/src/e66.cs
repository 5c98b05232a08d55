/*
 * Publishes IszrVyhledejObyvatele over ASMX with a Bare, literal SOAP body. The real work is
 * delegated to InvokeIszrWebMethod in BaseIszrWebService.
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
    /// Its direct BaseIszrWebService base makes SerializationPassThrough rebuild each response that
    /// has no exception, with the ISZR namespace set.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.cz")]
    [ToolboxItem(false)]
    public class E66 : BaseIszrWebService, IszrVyhledejObyvateleBinding
    {
        /// <see cref="Telvovio.Iszr.Interface.IszrVyhledejObyvateleBinding.IszrVyhledejObyvatele" />
        [WebMethod()]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public IszrVyhledejObyvateleResponseType IszrVyhledejObyvatele(IszrVyhledejObyvateleType parametry)
        {
            // The helper receives the wrapped request, a GIszrVyhledejObyvatele factory for the
            // user process, and a client lambda that calls the same operation.
            return InvokeIszrWebMethod<IszrVyhledejObyvateleResponseType, GIszrVyhledejObyvatele>(BaseIszrWebService.Wrap(parametry),
                userProcess => { return new GIszrVyhledejObyvatele(userProcess); },
                client => { return client.IszrVyhledejObyvatele(parametry); },
                24700104);
        }
    }
}
