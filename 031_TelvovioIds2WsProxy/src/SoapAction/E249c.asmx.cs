/*
 * Publishes IszrRuianVyhledejPrvekCastObce2 as a bare document-literal SOAP operation and
 * delegates the whole call to the inherited InvokeIszrWebMethod, typed by the response class and
 * GIszrRuianVyhledejPrvekCastObce2.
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
  public class E249c : BaseIszrWebService, IszrRuianVyhledejPrvekCastObce2Binding
  {
    [WebMethod]
    [SoapDocumentMethod("IszrRuianVyhledejPrvekCastObce2", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public RuianVyhledejPrvekCastObce2ResponseType IszrRuianVyhledejPrvekCastObce2(RuianVyhledejPrvekCastObce2Type parametry)
    {
      // The user-process factory and the client delegate are both lambdas, so nothing is built or
      // called here until the base helper invokes them.
      return InvokeIszrWebMethod<RuianVyhledejPrvekCastObce2ResponseType, GIszrRuianVyhledejPrvekCastObce2>(Wrap(parametry), userProcess => new GIszrRuianVyhledejPrvekCastObce2(userProcess), client => client.IszrRuianVyhledejPrvekCastObce2(parametry), 24700099);
    }


  }
}
