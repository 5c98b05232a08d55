/*
 * Publishes IszrRuianVyhledejPrvekKatastralniUzemi2 as a document-literal SOAP operation with a
 * bare parameter element, and passes each call to the inherited InvokeIszrWebMethod together with
 * a factory for GIszrRuianVyhledejPrvekKatastralniUzemi2.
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
  public class E249d : BaseIszrWebService, IszrRuianVyhledejPrvekKatastralniUzemi2Binding
  {
    [WebMethod]
    [SoapDocumentMethod("IszrRuianVyhledejPrvekKatastralniUzemi2", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public RuianVyhledejPrvekKatastralniUzemi2ResponseType IszrRuianVyhledejPrvekKatastralniUzemi2(RuianVyhledejPrvekKatastralniUzemi2Type parametry)
    {
      // The second type argument must match the object the factory creates, and the client
      // delegate forwards parametry unwrapped to the method of the same name.
      return InvokeIszrWebMethod<RuianVyhledejPrvekKatastralniUzemi2ResponseType, GIszrRuianVyhledejPrvekKatastralniUzemi2>(Wrap(parametry), userProcess => new GIszrRuianVyhledejPrvekKatastralniUzemi2(userProcess), client => client.IszrRuianVyhledejPrvekKatastralniUzemi2(parametry), 24700099);
    }


  }
}
