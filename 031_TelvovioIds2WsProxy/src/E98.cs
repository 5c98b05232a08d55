/*
 * Serves IszrCtiSouborCiselniku as a SOAP operation by handing the base helper the wrapped
 * request, a GIszrCtiSouborCiselniku factory for the user process, and the call that returns the
 * response.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E98 : BaseIszrWebService, Iszr.Interface.IszrCtiSouborCiselnikuBinding
    {
        /// <summary>
        /// WebMethod makes this callable through ASMX, and the SoapDocumentMethod settings fix the
        /// message shape to literal XML with bare parameters.
        /// </summary>
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.IszrCtiSouborCiselnikuResponseType IszrCtiSouborCiselniku(Iszr.Interface.IszrCtiSouborCiselnikuType parametry)
        {
            return InvokeIszrWebMethod<Iszr.Interface.IszrCtiSouborCiselnikuResponseType, Iszr.Client.GIszrCtiSouborCiselniku>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrCtiSouborCiselniku(userProcess),
                client => client.IszrCtiSouborCiselniku(parametry),
            24700104);
        }
    }
}
