/*
 * Forwards the IszrEcdCtiAifo SOAP request to a GIszrEcdCtiAifo client through the base class's
 * InvokeIszrWebMethod.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Telvovio.Ids2.WsProxy
{
  /// <summary>
  /// Summary description for IszrEcdCtiAifo
  /// </summary>
  [WebService(Namespace = "http://www.telvovio.cz")]
  [ToolboxItem(false)]
  public class E189 : BaseIszrWebService, IszrEcdCtiAifoBinding
  {
    /// <summary>
    /// Bare literal style: the request body element binds directly to parametry.
    /// </summary>
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public EcdCtiAifoResponseType IszrEcdCtiAifo(EcdCtiAifoType parametry)
    {
      // Wrap's result goes to the helper as its first argument, while the call delegate below
      // still passes parametry to the client. 24700104 matches every other ISZR wrapper here.
      var Ivys = Wrap(parametry);
      return InvokeIszrWebMethod<EcdCtiAifoResponseType, GIszrEcdCtiAifo>(
          Ivys,
          delegate (GUserProcess userProcess) { return new GIszrEcdCtiAifo(userProcess); },
          delegate (GIszrEcdCtiAifo client) { return client.IszrEcdCtiAifo(parametry); },
          24700104);
    }
  }
}
