/*
 * Offers IszrAgendaMediaDataCtiAifo as a SOAP web method that leaves client creation and
 * invocation to InvokeIszrWebMethod in the base class.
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
  /// Summary description for IszrAgendaMediaDataCtiAifo
  /// </summary>
  [WebService(Namespace = "http://www.telvovio.cz")]
  [ToolboxItem(false)]
  public class E197 : BaseIszrWebService, IszrAgendaMediaDataCtiAifoBinding
  {
    /// <summary>
    /// With literal use and bare parameters, the AgendaMediaDataCtiAifoType element in the SOAP
    /// body is bound straight to parametry.
    /// </summary>
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public AgendaMediaDataCtiAifoResponseType IszrAgendaMediaDataCtiAifo(AgendaMediaDataCtiAifoType parametry)
    {
      var Ivys = Wrap(parametry);
      // One delegate constructs GIszrAgendaMediaDataCtiAifo from a GUserProcess and the other
      // invokes the operation with parametry. The code 24700104 is shared by all ISZR wrappers in
      // these files.
      return InvokeIszrWebMethod<AgendaMediaDataCtiAifoResponseType, GIszrAgendaMediaDataCtiAifo>(
          Ivys,
          delegate (GUserProcess userProcess) { return new GIszrAgendaMediaDataCtiAifo(userProcess); },
          delegate (GIszrAgendaMediaDataCtiAifo client) { return client.IszrAgendaMediaDataCtiAifo(parametry); },
          24700104);
    }
  }
}
