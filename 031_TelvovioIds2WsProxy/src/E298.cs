/*
 * Exposes IszrRppVypisSeznamPusobnostiOvm3 over SOAP and delegates to the base helper like its
 * sibling endpoints, but with a different numeric final argument.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E298 : BaseIszrWebService, Iszr.Interface.IszrRppVypisSeznamPusobnostiOvm3Binding
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.RppVypisSeznamPusobnostiOvm3ResponseType IszrRppVypisSeznamPusobnostiOvm3(Iszr.Interface.RppVypisSeznamPusobnostiOvm3Type parametry)
        {
            // Unlike the other endpoints, which pass 24700104, this one passes 24700002. What that
            // value changes is decided inside InvokeIszrWebMethod, so check there before aligning
            // it with the others.
            return InvokeIszrWebMethod<Iszr.Interface.RppVypisSeznamPusobnostiOvm3ResponseType, Iszr.Client.GIszrRppVypisSeznamPusobnostiOvm3>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrRppVypisSeznamPusobnostiOvm3(userProcess),
                client => client.IszrRppVypisSeznamPusobnostiOvm3(parametry),
            24700002);
        }
    }
}
