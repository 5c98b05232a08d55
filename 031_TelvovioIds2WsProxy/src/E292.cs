/*
 * Serves IszrRppCtiZmenyUdajuAgendy as a SOAP method with no local logic. The helper in
 * BaseIszrWebService gets the wrapped request, a factory creating GIszrRppCtiZmenyUdajuAgendy for
 * a user process, and the call that yields the response.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E292 : BaseIszrWebService, Iszr.Interface.IszrRppCtiZmenyUdajuAgendyBinding
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.RppCtiZmenyUdajuAgendyResponseType IszrRppCtiZmenyUdajuAgendy(Iszr.Interface.RppCtiZmenyUdajuAgendyType parametry)
        {
            // Wrap(parametry) is evaluated before the helper runs, so a failure in Wrap stops the
            // request before any client is created.
            return InvokeIszrWebMethod<Iszr.Interface.RppCtiZmenyUdajuAgendyResponseType, Iszr.Client.GIszrRppCtiZmenyUdajuAgendy>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrRppCtiZmenyUdajuAgendy(userProcess),
                client => client.IszrRppCtiZmenyUdajuAgendy(parametry),
            24700104);
        }
    }
}
