/*
 * Exposes IszrRobCtiPodleUdaju2 over ASMX. Its single web method satisfies the binding interface
 * by forwarding the parameters, the client factory and the call to InvokeIszrWebMethod.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E278 : BaseIszrWebService, Iszr.Interface.IszrRobCtiPodleUdaju2Binding
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.RobCtiPodleUdaju2ResponseType IszrRobCtiPodleUdaju2(Iszr.Interface.RobCtiPodleUdaju2Type parametry)
        {
            // Passes 24700104 like most endpoints here; only E298 passes a different value.
            return InvokeIszrWebMethod<Iszr.Interface.RobCtiPodleUdaju2ResponseType, Iszr.Client.GIszrRobCtiPodleUdaju2>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrRobCtiPodleUdaju2(userProcess),
                client => client.IszrRobCtiPodleUdaju2(parametry),
            24700104);
        }
    }
}
