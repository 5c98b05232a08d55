/*
 * Serves the ISZR IszrOrgCtiDavkuAifo operation through ASMX. It relies entirely on
 * InvokeIszrWebMethod from BaseIszrWebService.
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
    /// With BaseIszrWebService as its direct base, each response that has no exception is
    /// re-serialized by SerializationPassThrough with the ISZR namespaces.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.cz")]
    [ToolboxItem(false)]
    public class E75 : BaseIszrWebService, IszrOrgCtiDavkuAifoBinding
    {
        /// <see cref="Telvovio.Iszr.Interface.IszrOrgCtiDavkuAifoBinding.IszrOrgCtiDavkuAifo" />
        [WebMethod()]
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public OrgCtiDavkuAifoResponseType IszrOrgCtiDavkuAifo(OrgCtiDavkuAifoType parametry)
        {
            // Supplies the wrapped parameters, a factory that creates GIszrOrgCtiDavkuAifo per
            // user process, and the client call for the same operation.
            return InvokeIszrWebMethod<OrgCtiDavkuAifoResponseType, GIszrOrgCtiDavkuAifo>(BaseIszrWebService.Wrap(parametry),
                userProcess => { return new GIszrOrgCtiDavkuAifo(userProcess); },
                client => { return client.IszrOrgCtiDavkuAifo(parametry); },
                24700104);
        }
    }
}
