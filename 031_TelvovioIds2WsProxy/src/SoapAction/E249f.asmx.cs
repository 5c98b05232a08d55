/*
 * Publishes IszrRuianVyhledejPrvekMomc2 as a bare document-literal SOAP operation that goes
 * through the inherited InvokeIszrWebMethod, like the other RUIAN search endpoints.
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
  public class E249f : BaseIszrWebService, IszrRuianVyhledejPrvekMomc2Binding
  {
    [WebMethod]
    [SoapDocumentMethod("IszrRuianVyhledejPrvekMomc2", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public RuianVyhledejPrvekMomc2ResponseType IszrRuianVyhledejPrvekMomc2(RuianVyhledejPrvekMomc2Type parametry)
    {
      // Only the operation name and its types differ from the sibling endpoints: the wrapping, the
      // factory shape and the trailing number are the same.
      return InvokeIszrWebMethod<RuianVyhledejPrvekMomc2ResponseType, GIszrRuianVyhledejPrvekMomc2>(Wrap(parametry), userProcess => new GIszrRuianVyhledejPrvekMomc2(userProcess), client => client.IszrRuianVyhledejPrvekMomc2(parametry), 24700099);
    }


  }
}
