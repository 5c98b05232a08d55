/*
 * Exposes IszrVypisOpravneniPolozky as a document-literal ASMX operation that forwards the
 * IszrVypisOpravneniPolozkyType request through Wrap into the inherited InvokeIszrWebMethod and
 * returns that call's response without change.
 */
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
    /// <summary>
    /// Implements IszrVypisOpravneniPolozkyBinding, which fixes the web method's name and its
    /// request and response types.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.example")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E227 : BaseIszrWebService, IszrVypisOpravneniPolozkyBinding
    {
        [WebMethod]
        [SoapDocumentMethod("IszrVypisOpravneniPolozky", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public IszrVypisOpravneniPolozkyResponseType IszrVypisOpravneniPolozky(IszrVypisOpravneniPolozkyType parametry)
        {
            // The factory builds a GIszrVypisOpravneniPolozky from userProcess; the client lambda
            // calls IszrVypisOpravneniPolozky with parametry as received, not with the wrapped
            // value.
            return InvokeIszrWebMethod<IszrVypisOpravneniPolozkyResponseType, GIszrVypisOpravneniPolozky>(Wrap(parametry)
                , userProcess => new GIszrVypisOpravneniPolozky(userProcess), client => client.IszrVypisOpravneniPolozky(parametry), 24700099);
        }
    }
}
