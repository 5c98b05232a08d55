/*
 * Delegates the IszrEcdCtiHromadneAifo operation, with the binding interface fixing the method
 * signature. InvokeIszrWebMethod receives the wrapped request, a GIszrEcdCtiHromadneAifo factory
 * taking the user process, and the call to make.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E192 : BaseIszrWebService, Iszr.Interface.IszrEcdCtiHromadneAifoBinding
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.EcdCtiHromadneAifoResponseType IszrEcdCtiHromadneAifo(Iszr.Interface.EcdCtiHromadneAifoType parametry)
        {
            // Changing the client type here means changing both lambdas, since their types follow
            // from these generic arguments.
            return InvokeIszrWebMethod<Iszr.Interface.EcdCtiHromadneAifoResponseType, Iszr.Client.GIszrEcdCtiHromadneAifo>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrEcdCtiHromadneAifo(userProcess),
                client => client.IszrEcdCtiHromadneAifo(parametry),
            24700104);
        }
    }
}
