/*
 * Makes IszrOrgKompromitujAifo callable as an ASMX web method. Handling is left to
 * InvokeIszrWebMethod, inherited from BaseIszrWebService.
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
    /// Because the base type is exactly BaseIszrWebService, SerializationPassThrough reformats this
    /// service's responses that have no exception with the ISZR prefixes.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.cz")]
    [ToolboxItem(false)]
    public class E72 : BaseIszrWebService, IszrOrgKompromitujAifoBinding
    {
        /// <see cref="Telvovio.Iszr.Interface.IszrOrgKompromitujAifoBinding.IszrOrgKompromitujAifo" />
        [WebMethod()]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public OrgKompromitujAifoResponseType IszrOrgKompromitujAifo(OrgKompromitujAifoType parametry)
        {
            // Hands over the wrapped request, a GIszrOrgKompromitujAifo factory, and a client
            // callback that forwards the original parametry unchanged.
            return InvokeIszrWebMethod<OrgKompromitujAifoResponseType, GIszrOrgKompromitujAifo>(BaseIszrWebService.Wrap(parametry),
                userProcess => { return new GIszrOrgKompromitujAifo(userProcess); },
                client => { return client.IszrOrgKompromitujAifo(parametry); },
                24700104);
        }
    }
}
