/*
 * Exposes one ASMX SOAP operation that forwards an AiseoCtiAifo2Type request to the
 * GIszrAiseoCtiAifo2 client through the inherited InvokeIszrWebMethod.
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
    public class E171 : BaseIszrWebService, IszrAiseoCtiAifo2Binding {

        /// <summary>
        /// With the bare, literal binding, the AiseoCtiAifo2Type element itself is the SOAP body.
        /// The factory lambda receives the user process from the base method and creates the client
        /// for it.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public AiseoCtiAifo2ResponseType IszrAiseoCtiAifo2(AiseoCtiAifo2Type parametry) {
            return base.InvokeIszrWebMethod(
                Wrap(parametry),
                (userProcess) => {
                    return new Telvovio.Iszr.Client.GIszrAiseoCtiAifo2(userProcess);
                },
                (client) => {
                    // Sends the original captured parametry rather than the result of Wrap.
                    return client.IszrAiseoCtiAifo2(parametry);
                },
                     24700104);
        }
    }
}
