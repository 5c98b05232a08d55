/*
 * Delegates the bulk IszrRobCtiHromadneAifo2 operation to GIszrRobCtiHromadneAifo2 through the
 * base helper. This method invokes neither lambda itself; they run only if the helper calls them.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E277 : BaseIszrWebService, Iszr.Interface.IszrRobCtiHromadneAifo2Binding
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.RobCtiHromadneAifo2ResponseType IszrRobCtiHromadneAifo2(Iszr.Interface.RobCtiHromadneAifo2Type parametry)
        {
            // The userProcess passed to the factory comes from the helper, not from this class.
            return InvokeIszrWebMethod<Iszr.Interface.RobCtiHromadneAifo2ResponseType, Iszr.Client.GIszrRobCtiHromadneAifo2>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrRobCtiHromadneAifo2(userProcess),
                client => client.IszrRobCtiHromadneAifo2(parametry),
            24700104);
        }
    }
}
