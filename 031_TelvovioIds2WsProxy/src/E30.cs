/*
 * Exposes one ASMX SOAP operation that relays a RosVypisVyuzitiType request to the
 * GIszrRosVypisVyuziti client through the inherited InvokeIszrWebMethod.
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
    public class E30 : BaseIszrWebService, IszrRosVypisVyuzitiBinding {

        /// <summary>
        /// With the bare, literal binding, the RosVypisVyuzitiType element is the SOAP body. The
        /// trailing constant here is 24700037, unlike the 24700104 that the other ISZR proxy
        /// classes pass.
        /// </summary>
        [System.Web.Services.WebMethodAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public RosVypisVyuzitiResponseType IszrRosVypisVyuziti(RosVypisVyuzitiType parametry) {
            return base.InvokeIszrWebMethod(
                Wrap(parametry),
                (userProcess) => {
                    return new Telvovio.Iszr.Client.GIszrRosVypisVyuziti(userProcess);
                },
                (client) => {
                    // Uses the captured original parametry rather than the Wrap result.
                    return client.IszrRosVypisVyuziti(parametry);
                },
                     24700037);
        }
    }
}
