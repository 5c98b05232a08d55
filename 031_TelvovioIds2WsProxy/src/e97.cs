/*
 * Publishes IszrCtiSeznamCiselniku as an ASMX web method with a Bare, literal body. It leaves all
 * handling to InvokeIszrWebMethod in BaseIszrWebService.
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
    /// Since its immediate base is BaseIszrWebService, SerializationPassThrough deserializes and
    /// re-serializes its responses that have no exception with the ISZR namespace list.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.cz")]
    [ToolboxItem(false)]
    public class E97 : BaseIszrWebService, IszrCtiSeznamCiselnikuBinding
    {
        /// <see cref="Telvovio.Iszr.Interface.IszrCtiSeznamCiselnikuBinding.IszrCtiSeznamCiselniku" />
        [WebMethod()]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public IszrCtiSeznamCiselnikuResponseType IszrCtiSeznamCiselniku(IszrCtiSeznamCiselnikuType parametry)
        {
            // Hands the helper the wrapped request, a GIszrCtiSeznamCiselniku factory for the user
            // process, and a client lambda calling the same operation.
            return InvokeIszrWebMethod<IszrCtiSeznamCiselnikuResponseType, GIszrCtiSeznamCiselniku>(BaseIszrWebService.Wrap(parametry),
                userProcess => { return new GIszrCtiSeznamCiselniku(userProcess); },
                client => { return client.IszrCtiSeznamCiselniku(parametry); },
                24700104);
        }
    }
}
