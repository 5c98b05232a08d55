/*
 * Exposes one ASMX SOAP operation that relays an AiscCtiPodleUdajuType request to the
 * GIszrAiscCtiPodleUdaju client through the inherited InvokeIszrWebMethod.
 */
namespace Telvovio.Ids2.WsProxy {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using Telvovio.Iszr.Interface;
    
    
    [System.Web.Services.WebServiceAttribute(Namespace="http://www.telvovio.example")]
    [System.ComponentModel.ToolboxItemAttribute(false)]
    public class E163 : BaseIszrWebService, IszrAiscCtiPodleUdajuBinding {

        /// <summary>
        /// Because the binding is bare and literal, the request element is the SOAP body itself.
        /// The first lambda builds the client for the user process that the base method supplies.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public AiscCtiPodleUdajuResponseType IszrAiscCtiPodleUdaju(AiscCtiPodleUdajuType parametry) {
            return base.InvokeIszrWebMethod(
                Wrap(parametry),
                (userProcess) => {
                    return new Telvovio.Iszr.Client.GIszrAiscCtiPodleUdaju(userProcess);
                },
                (client) => {
                    // Uses the captured original parametry, not the wrapped value passed as the
                    // first argument.
                    return client.IszrAiscCtiPodleUdaju(parametry);
                },
                     24700104);
        }
    }
}
