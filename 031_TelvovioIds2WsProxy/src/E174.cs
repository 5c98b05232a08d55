/*
 * Serves a single ASMX endpoint for IszrAiscCtiPodleUdaju2. The incoming parameters are both
 * wrapped for the helper and captured by the call lambda, so the same object reaches the client.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E174 : BaseIszrWebService, Iszr.Interface.IszrAiscCtiPodleUdaju2Binding
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.AiscCtiPodleUdaju2ResponseType IszrAiscCtiPodleUdaju2(Iszr.Interface.AiscCtiPodleUdaju2Type parametry)
        {
            // The generic arguments fix the response type and the client type, so the factory and
            // call lambdas must agree with them.
            return InvokeIszrWebMethod<Iszr.Interface.AiscCtiPodleUdaju2ResponseType, Iszr.Client.GIszrAiscCtiPodleUdaju2>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrAiscCtiPodleUdaju2(userProcess),
                client => client.IszrAiscCtiPodleUdaju2(parametry),
            24700104);
        }
    }
}
