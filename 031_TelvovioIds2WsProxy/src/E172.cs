/*
 * Exposes one ASMX SOAP operation that forwards an AiseoCtiPodleUdaju2Type request to the
 * GIszrAiseoCtiPodleUdaju2 client and returns an AiseoCtiPodleUdaju2ResponseType1.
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
    public class E172 : BaseIszrWebService, IszrAiseoCtiPodleUdaju2Binding {

        /// <summary>
        /// With bare parameter style and literal use, the request element forms the SOAP body
        /// directly. The base method supplies the user process that the first lambda uses to build
        /// the client.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public AiseoCtiPodleUdaju2ResponseType1 IszrAiseoCtiPodleUdaju2(AiseoCtiPodleUdaju2Type parametry) {
            return base.InvokeIszrWebMethod(
                Wrap(parametry),
                (userProcess) => {
                    return new Telvovio.Iszr.Client.GIszrAiseoCtiPodleUdaju2(userProcess);
                },
                (client) => {
                    // Calls the client with the captured original parametry, not the
                    // Wrap(parametry) value.
                    return client.IszrAiseoCtiPodleUdaju2(parametry);
                },
                     24700104);
        }
    }
}
