/*
 * Exposes one SOAP web method that forwards an IszrAiscCtiAifo2 request to the matching generated
 * client through the shared InvokeIszrWebMethod helper of BaseIszrWebService, and returns whatever
 * response that helper produces.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E173 : BaseIszrWebService, Iszr.Interface.IszrAiscCtiAifo2Binding
    {
        /// <summary>
        /// With bare parameter style, the parametry element is the direct child of the SOAP body,
        /// with no extra element named after the method.
        /// </summary>
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.AiscCtiAifo2ResponseType1 IszrAiscCtiAifo2(Iszr.Interface.AiscCtiAifo2Type1 parametry)
        {
            return InvokeIszrWebMethod<Iszr.Interface.AiscCtiAifo2ResponseType1, Iszr.Client.GIszrAiscCtiAifo2>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrAiscCtiAifo2(userProcess),
                client => client.IszrAiscCtiAifo2(parametry),
            24700104);
        }
    }
}
