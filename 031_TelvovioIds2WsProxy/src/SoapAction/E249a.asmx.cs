/*
 * Publishes IszrRuianVyhledejPrvekAdresniMisto2 as a document-literal SOAP operation with a bare
 * parameter element, so the request body maps directly to RuianVyhledejPrvekAdresniMisto2Type, and
 * hands each call to the inherited InvokeIszrWebMethod.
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
  public class E249a : BaseIszrWebService, IszrRuianVyhledejPrvekAdresniMisto2Binding
  {
    [WebMethod]
    [SoapDocumentMethod("IszrRuianVyhledejPrvekAdresniMisto2", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public RuianVyhledejPrvekAdresniMisto2ResponseType IszrRuianVyhledejPrvekAdresniMisto2(RuianVyhledejPrvekAdresniMisto2Type parametry)
    {
      // Wrap receives the parameters for the base helper, while the client delegate still calls
      // IszrRuianVyhledejPrvekAdresniMisto2 with the original object.
      return InvokeIszrWebMethod<RuianVyhledejPrvekAdresniMisto2ResponseType, GIszrRuianVyhledejPrvekAdresniMisto2>(Wrap(parametry), userProcess => new GIszrRuianVyhledejPrvekAdresniMisto2(userProcess), client => client.IszrRuianVyhledejPrvekAdresniMisto2(parametry), 24700099);
    }


  }
}
