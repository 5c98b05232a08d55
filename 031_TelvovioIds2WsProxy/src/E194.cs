/*
 * Forwards IszrEopCtiPodleUdaju calls to GIszrEopCtiPodleUdaju via the base helper. The endpoint
 * adds no logic beyond choosing the types, the factory, the call and the numeric argument.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E194 : BaseIszrWebService, Iszr.Interface.IszrEopCtiPodleUdajuBinding
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.EopCtiPodleUdajuResponseType IszrEopCtiPodleUdaju(Iszr.Interface.EopCtiPodleUdajuType parametry)
        {
            // There is no try block, so any exception raised while building or running this call
            // propagates out of the method to ASMX.
            return InvokeIszrWebMethod<Iszr.Interface.EopCtiPodleUdajuResponseType, Iszr.Client.GIszrEopCtiPodleUdaju>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrEopCtiPodleUdaju(userProcess),
                client => client.IszrEopCtiPodleUdaju(parametry),
            24700104);
        }
    }
}
