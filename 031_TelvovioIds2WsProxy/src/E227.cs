/*
 * Exposes one ASMX SOAP operation that relays an IszrVypisOpravneniPolozkyType request to the
 * GIszrVypisOpravneniPolozky client through the inherited InvokeIszrWebMethod.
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
    public class E227 : BaseIszrWebService, IszrVypisOpravneniPolozkyBinding {

        /// <summary>
        /// Under the bare, literal binding, the request element itself is the SOAP body, with no
        /// method-named wrapper. The first lambda builds the client for the user process that the
        /// base method provides.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public IszrVypisOpravneniPolozkyResponseType IszrVypisOpravneniPolozky(IszrVypisOpravneniPolozkyType parametry) {
            return base.InvokeIszrWebMethod(
                Wrap(parametry),
                (userProcess) => {
                    return new Telvovio.Iszr.Client.GIszrVypisOpravneniPolozky(userProcess);
                },
                (client) => {
                    // Sends the captured original parametry, not the wrapped value passed as the
                    // first argument.
                    return client.IszrVypisOpravneniPolozky(parametry);
                },
                     24700104);
        }
    }
}
