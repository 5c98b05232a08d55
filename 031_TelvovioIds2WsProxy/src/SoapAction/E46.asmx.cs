/*
 * Exposes the IszrOrgOdhlasAifo SOAP operation over ASMX. It builds a GIszrOrgOdhlasAifo client
 * from the base class's user process and lets InvokeIszrWebMethod run the call and produce the
 * response. No state is kept between calls.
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
    public class E46 : Ids2.WsProxy.BaseIszrWebService, Iszr.Interface.IszrOrgOdhlasAifoBinding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrOrgOdhlasAifo", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        public Iszr.Interface.OrgOdhlasAifoResponseType IszrOrgOdhlasAifo(Iszr.Interface.OrgOdhlasAifoType parametry)
        {
            // The wrapped parameters go to the base class, and the raw object is captured by the
            // call lambda. 24700099 is passed unchanged, the same value every SoapAction endpoint
            // here uses.
            return this.InvokeIszrWebMethod<Iszr.Interface.OrgOdhlasAifoResponseType, IszrClient.GIszrOrgOdhlasAifo>(BaseIszrWebService.Wrap(parametry),
                                            (userProcess) => new IszrClient.GIszrOrgOdhlasAifo(userProcess),
                                            (client) => client.IszrOrgOdhlasAifo(parametry), 24700099);
        }
    }
}
