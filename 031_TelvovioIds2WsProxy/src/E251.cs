/*
 * Exposes IszrRuianCtiAdresu2 as a SOAP web method that delegates to InvokeIszrWebMethod, with a
 * GIszrRuianCtiAdresu2 client built from a GUserProcess.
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
  /// Summary description for IszrRuianCtiAdresu2
  /// </summary>
  [WebService(Namespace = "http://www.telvovio.cz")]
  [ToolboxItem(false)]
  public class E251 : BaseIszrWebService, IszrRuianCtiAdresu2Binding
  {
    /// <summary>
    /// Document-literal with bare parameters, so the RuianCtiAdresu2Type element itself arrives as
    /// parametry.
    /// </summary>
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public RuianCtiAdresu2ResponseType IszrRuianCtiAdresu2(RuianCtiAdresu2Type parametry)
    {
      // Oříznutí atributu typu String na deklarovanou délku
      var Ivys = Wrap(parametry);

      // The first delegate is the client factory and the second performs the call with parametry.
      // 24700104 is the same value used by all other ISZR wrappers here.
      return InvokeIszrWebMethod<RuianCtiAdresu2ResponseType, GIszrRuianCtiAdresu2>(
          Ivys,
          delegate (GUserProcess userProcess) { return new GIszrRuianCtiAdresu2(userProcess); },
          delegate (GIszrRuianCtiAdresu2 client) { return client.IszrRuianCtiAdresu2(parametry); },
          24700104);
    }
  }
}
