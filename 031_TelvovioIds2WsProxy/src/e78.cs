/*
 * Offers IszrOrgCtiZmenyAifo as an ASMX web method. Every step of the call is delegated to
 * InvokeIszrWebMethod in BaseIszrWebService.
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
    /// Deriving straight from BaseIszrWebService lets SerializationPassThrough rewrite the response
    /// body, if there is no exception, into the ISZR namespace form.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.cz")]
    [ToolboxItem(false)]
    public class E78 : BaseIszrWebService, IszrOrgCtiZmenyAifoBinding
    {
        /// <see cref="Telvovio.Iszr.Interface.IszrOrgCtiZmenyAifoBinding.IszrOrgCtiZmenyAifo" />
        [WebMethod()]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public OrgCtiZmenyAifoResponseType IszrOrgCtiZmenyAifo(OrgCtiZmenyAifoType parametry)
        {
            // The helper gets the wrapped request, a GIszrOrgCtiZmenyAifo factory tied to the user
            // process, and a client lambda reusing the original parametry.
            return InvokeIszrWebMethod<OrgCtiZmenyAifoResponseType, GIszrOrgCtiZmenyAifo>(BaseIszrWebService.Wrap(parametry),
                userProcess => { return new GIszrOrgCtiZmenyAifo(userProcess); },
                client => { return client.IszrOrgCtiZmenyAifo(parametry); },
                24700104);
        }
    }
}
