/*
 * Forwards IszrRppRezaUkonciOpravneniKZastupovani requests to
 * GIszrRppRezaUkonciOpravneniKZastupovani through InvokeIszrWebMethod. The class implements its
 * binding interface with this single delegating web method.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E343 : BaseIszrWebService, Iszr.Interface.IszrRppRezaUkonciOpravneniKZastupovaniBinding
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.RppRezaUkonciOpravneniKZastupovaniResponseType IszrRppRezaUkonciOpravneniKZastupovani(Iszr.Interface.RppRezaUkonciOpravneniKZastupovaniType parametry)
        {
            // There is no try block, so any exception from Wrap or from the helper leaves this
            // method unchanged, and ASMX reports it to the caller as a SOAP fault.
            return InvokeIszrWebMethod<Iszr.Interface.RppRezaUkonciOpravneniKZastupovaniResponseType, Iszr.Client.GIszrRppRezaUkonciOpravneniKZastupovani>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrRppRezaUkonciOpravneniKZastupovani(userProcess),
                client => client.IszrRppRezaUkonciOpravneniKZastupovani(parametry),
            24700104);
        }
    }
}
