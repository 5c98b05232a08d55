/*
 * Exposes the ISZR IszrOrgCtiNotifikaceAifo operation as an ASMX method. The processing itself
 * happens in the shared InvokeIszrWebMethod of BaseIszrWebService.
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
    /// The class sits directly on BaseIszrWebService, so SerializationPassThrough re-serializes its
    /// responses that have no exception using the fixed ISZR namespace prefixes.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.cz")]
    [ToolboxItem(false)]
    public class E79 : BaseIszrWebService, IszrOrgCtiNotifikaceAifoBinding
    {
        /// <see cref="Telvovio.Iszr.Interface.IszrOrgCtiNotifikaceAifoBinding.IszrOrgCtiNotifikaceAifo" />
        [WebMethod()]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public OrgCtiNotifikaceAifoResponseType IszrOrgCtiNotifikaceAifo(OrgCtiNotifikaceAifoType parametry)
        {
            // Passes the wrapped parameters, a factory that builds GIszrOrgCtiNotifikaceAifo from
            // the user process, and a client call that forwards parametry as received.
            return InvokeIszrWebMethod<OrgCtiNotifikaceAifoResponseType, GIszrOrgCtiNotifikaceAifo>(BaseIszrWebService.Wrap(parametry),
                userProcess => { return new GIszrOrgCtiNotifikaceAifo(userProcess); },
                client => { return client.IszrOrgCtiNotifikaceAifo(parametry); },
                24700104);
        }
    }
}
