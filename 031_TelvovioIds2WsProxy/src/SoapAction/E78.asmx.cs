/*
 * Exposes the IszrOrgCtiZmenyAifo SOAP operation over ASMX. It forwards each request through
 * InvokeIszrWebMethod, giving a GIszrOrgCtiZmenyAifo factory and the operation call, and returns
 * the result directly. No fields or other state exist here.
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
    public class E78 : Ids2.WsProxy.BaseIszrWebService, Iszr.Interface.IszrOrgCtiZmenyAifoBinding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrOrgCtiZmenyAifo", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public Iszr.Interface.OrgCtiZmenyAifoResponseType IszrOrgCtiZmenyAifo(Iszr.Interface.OrgCtiZmenyAifoType parametry)
        {
            // Wrap(parametry) goes to the base class, and the raw parametry is captured by the
            // call lambda that runs on the factory-built client. The final 24700099 is shared with
            // the other endpoints.
            return this.InvokeIszrWebMethod<Iszr.Interface.OrgCtiZmenyAifoResponseType, IszrClient.GIszrOrgCtiZmenyAifo>(BaseIszrWebService.Wrap(parametry),
                                            (userProcess) => new IszrClient.GIszrOrgCtiZmenyAifo(userProcess),
                                            (client) => client.IszrOrgCtiZmenyAifo(parametry), 24700099);
        }
    }
}
