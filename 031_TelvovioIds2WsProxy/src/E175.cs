/*
 * Exposes one ASMX SOAP operation that relays an IszrUlozMapaAifoType request to the
 * GIszrUlozMapaAifo client through the inherited InvokeIszrWebMethod.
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
    public class E175 : BaseIszrWebService, IszrUlozMapaAifoBinding {

        /// <summary>
        /// With the bare, literal SOAP binding, the IszrUlozMapaAifoType element is the body
        /// itself. The first lambda builds the client for the user process that the base method
        /// hands in.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public IszrUlozMapaAifoResponseType IszrUlozMapaAifo(IszrUlozMapaAifoType parametry) {
            return base.InvokeIszrWebMethod(
                Wrap(parametry),
                (userProcess) => {
                    return new Telvovio.Iszr.Client.GIszrUlozMapaAifo(userProcess);
                },
                (client) => {
                    // Passes the original captured parametry rather than the wrapped value given
                    // to the base.
                    return client.IszrUlozMapaAifo(parametry);
                },
                     24700104);
        }
    }
}
