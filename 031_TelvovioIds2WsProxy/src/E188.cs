/*
 * Passes an IszrEopCtiAifo request through BaseIszrWebService's InvokeIszrWebMethod. It supplies
 * the wrapped request, a factory that builds GIszrEopCtiAifo from a user process, and the call to
 * run on that client.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E188 : BaseIszrWebService, Iszr.Interface.IszrEopCtiAifoBinding
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.EopCtiAifoResponseType IszrEopCtiAifo(Iszr.Interface.EopCtiAifoType parametry)
        {
            // parametry is used twice: once by Wrap and once inside the call lambda.
            return InvokeIszrWebMethod<Iszr.Interface.EopCtiAifoResponseType, Iszr.Client.GIszrEopCtiAifo>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrEopCtiAifo(userProcess),
                client => client.IszrEopCtiAifo(parametry),
            24700104);
        }
    }
}
