/*
 * Publishes IszrPodejMapaAifo as a document-literal SOAP operation whose bare parameter element is
 * the request body itself, and routes every call through the inherited InvokeIszrWebMethod.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
  [WebService(Namespace = "http://www.telvovio.cz")]
  [System.ComponentModel.ToolboxItem(false)]
  public class E176 : BaseIszrWebService, IszrPodejMapaAifoBinding
  {
    [WebMethod]
    [SoapDocumentMethod("IszrPodejMapaAifo", Use = System.Web.Services.Description.SoapBindingUse.Literal,
                                                   ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public IszrPodejMapaAifoResponseType IszrPodejMapaAifo(IszrPodejMapaAifoType parametry)
    {
      // The factory builds GIszrPodejMapaAifo from the user process, the client delegate forwards
      // the original unwrapped parametry, and the trailing number goes to the base helper
      // unchanged.
      return InvokeIszrWebMethod<IszrPodejMapaAifoResponseType, GIszrPodejMapaAifo>(Wrap(parametry), userProcess => new GIszrPodejMapaAifo(userProcess), client => client.IszrPodejMapaAifo(parametry), 24700099);
    }


  }
}
