/*
 * Exposes one ASMX SOAP operation that relays an IszrEidentitaCtiAifoType request to the
 * GIszrEidentitaCtiAifo client through the inherited InvokeIszrWebMethod.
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
    public class E226 : BaseIszrWebService, IszrEidentitaCtiAifoBinding {

        /// <summary>
        /// With bare parameter style and literal use, the IszrEidentitaCtiAifoType element forms
        /// the SOAP body. The factory lambda creates the client from the user process that the base
        /// method supplies.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public IszrEidentitaCtiAifoResponseType IszrEidentitaCtiAifo(IszrEidentitaCtiAifoType parametry) {
            return base.InvokeIszrWebMethod(
                Wrap(parametry),
                (userProcess) => {
                    return new Telvovio.Iszr.Client.GIszrEidentitaCtiAifo(userProcess);
                },
                (client) => {
                    // Calls the client with the captured original parametry, not the result of
                    // Wrap(parametry).
                    return client.IszrEidentitaCtiAifo(parametry);
                },
                     24700104);
        }
    }
}
