/*
 * Exposes the IszrOrgPrihlasAifo SOAP operation over ASMX. It hands the request to the shared
 * BaseIszrWebService pipeline together with a GIszrOrgPrihlasAifo client and returns the
 * pipeline's result. The class keeps no state of its own.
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
    public class E45 : Ids2.WsProxy.BaseIszrWebService, Iszr.Interface.IszrOrgPrihlasAifoBinding
    {
        /// <summary>
        /// Document/literal with Bare style means the request type is itself the SOAP body element,
        /// with no wrapper named after the method.
        /// </summary>
        [WebMethod]
        [SoapDocumentMethod("IszrOrgPrihlasAifo", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public Iszr.Interface.OrgPrihlasAifoResponseType IszrOrgPrihlasAifo(Iszr.Interface.OrgPrihlasAifoType parametry)
        {
            // The request goes in twice: wrapped for the base class, and captured raw by the call
            // lambda. The factory supplies the client that the call lambda uses.
            return this.InvokeIszrWebMethod<Iszr.Interface.OrgPrihlasAifoResponseType, IszrClient.GIszrOrgPrihlasAifo>(BaseIszrWebService.Wrap(parametry),
                                            (userProcess) => new IszrClient.GIszrOrgPrihlasAifo(userProcess),
                                            (client) => client.IszrOrgPrihlasAifo(parametry), 24700099);
        }
    }
}
