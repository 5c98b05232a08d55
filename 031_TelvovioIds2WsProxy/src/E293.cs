/*
 * Forwards IszrRppVypisAgendu6 to GIszrRppVypisAgendu6 via InvokeIszrWebMethod. It adds only the
 * SOAP attributes and the type choices needed to satisfy the binding interface.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E293 : BaseIszrWebService, Iszr.Interface.IszrRppVypisAgendu6Binding
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.RppVypisAgendu6ResponseType IszrRppVypisAgendu6(Iszr.Interface.RppVypisAgendu6Type parametry)
        {
            // The response and client types here must match what the two lambdas build and return,
            // or the call does not compile.
            return InvokeIszrWebMethod<Iszr.Interface.RppVypisAgendu6ResponseType, Iszr.Client.GIszrRppVypisAgendu6>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrRppVypisAgendu6(userProcess),
                client => client.IszrRppVypisAgendu6(parametry),
            24700104);
        }
    }
}
