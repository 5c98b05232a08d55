/*
 * Routes IszrRobOverHromadneAifo2 requests through the base helper to GIszrRobOverHromadneAifo2
 * and returns its response type unchanged.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E279 : BaseIszrWebService, Iszr.Interface.IszrRobOverHromadneAifo2Binding
    {
        /// <summary>
        /// Document style with literal use and bare parameters makes the request type's own XML the
        /// SOAP body content, with no method-named wrapper element.
        /// </summary>
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.RobOverHromadneAifo2ResponseType IszrRobOverHromadneAifo2(Iszr.Interface.RobOverHromadneAifo2Type parametry)
        {
            return InvokeIszrWebMethod<Iszr.Interface.RobOverHromadneAifo2ResponseType, Iszr.Client.GIszrRobOverHromadneAifo2>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrRobOverHromadneAifo2(userProcess),
                client => client.IszrRobOverHromadneAifo2(parametry),
            24700104);
        }
    }
}
