/*
 * Exposes one ASMX SOAP operation that relays an AiscCtiAifoType request to the GIszrAiscCtiAifo
 * client through the inherited InvokeIszrWebMethod.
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
    public class E162 : BaseIszrWebService, IszrAiscCtiAifoBinding {

        /// <summary>
        /// With literal use and bare parameter style, the AiscCtiAifoType element itself forms the
        /// SOAP body, with no wrapper element named after the method.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public AiscCtiAifoResponseType IszrAiscCtiAifo(AiscCtiAifoType parametry) {
            return base.InvokeIszrWebMethod(
                Wrap(parametry),
                (userProcess) => {
                    return new Telvovio.Iszr.Client.GIszrAiscCtiAifo(userProcess);
                },
                (client) => {
                    // Receives the captured original parametry, not the Wrap(parametry) value
                    // handed to the base method.
                    return client.IszrAiscCtiAifo(parametry);
                },
                     24700104);
        }
    }
}
