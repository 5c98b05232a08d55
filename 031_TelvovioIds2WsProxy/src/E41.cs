/*
 * Exposes one ASMX SOAP operation that relays an IsknCtiVlastnikyType request to the
 * GIszrIsknCtiVlastniky client through the inherited InvokeIszrWebMethod.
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
    public class E41 : BaseIszrWebService, IszrIsknCtiVlastnikyBinding {

        /// <summary>
        /// With bare parameter style and literal use, the IsknCtiVlastnikyType element forms the
        /// SOAP body directly. The factory lambda builds the client for the user process that the
        /// base method supplies.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public IsknCtiVlastnikyResponseType IszrIsknCtiVlastniky(IsknCtiVlastnikyType parametry) {
            return base.InvokeIszrWebMethod(
                Wrap(parametry),
                (userProcess) => {
                    return new Telvovio.Iszr.Client.GIszrIsknCtiVlastniky(userProcess);
                },
                (client) => {
                    // Calls the client with the captured original parametry, not the
                    // Wrap(parametry) value.
                    return client.IszrIsknCtiVlastniky(parametry);
                },
                     24700104);
        }
    }
}
