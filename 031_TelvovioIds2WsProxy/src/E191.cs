/*
 * Publishes the bulk IszrEopCtiHromadneAifo operation as a SOAP method whose body only delegates.
 * The helper gets the wrapped request plus two lambdas: one creates GIszrEopCtiHromadneAifo and
 * one invokes it with the original parameters.
 */
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// ToolboxItem(false) keeps this service class out of the designer toolbox.
    /// </summary>
    [WebService(Namespace = "http://www.telvovio.cz")]
    [System.ComponentModel.ToolboxItem(false)]
    public class E191 : BaseIszrWebService, Iszr.Interface.IszrEopCtiHromadneAifoBinding
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public Iszr.Interface.EopCtiHromadneAifoResponseType IszrEopCtiHromadneAifo(Iszr.Interface.EopCtiHromadneAifoType parametry)
        {
            return InvokeIszrWebMethod<Iszr.Interface.EopCtiHromadneAifoResponseType, Iszr.Client.GIszrEopCtiHromadneAifo>(
                Wrap(parametry),
                userProcess => new Iszr.Client.GIszrEopCtiHromadneAifo(userProcess),
                client => client.IszrEopCtiHromadneAifo(parametry),
            24700104);
        }
    }
}
