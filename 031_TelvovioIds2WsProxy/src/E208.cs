/*
 * Serves IszrRppVypisOpravneniKonzumace over SOAP by passing the request to the base class's
 * InvokeIszrWebMethod with a GIszrRppVypisOpravneniKonzumace client.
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
  /// Summary description for IszrRppVypisOpravneniKonzumace
  /// </summary>
  [WebService(Namespace = "http://www.telvovio.cz")]
  [ToolboxItem(false)]
  public class E208 : BaseIszrWebService, IszrRppVypisOpravneniKonzumaceBinding
  {
    /// <summary>
    /// The bare parameter style binds the request element directly to parametry instead of to a
    /// wrapper named after the method.
    /// </summary>
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public RppVypisOpravneniKonzumaceResponseType IszrRppVypisOpravneniKonzumace(RppVypisOpravneniKonzumaceType parametry)
    {
      var Ivys = Wrap(parametry);
      // The helper receives the wrapped request from Wrap, a factory making the client from a
      // GUserProcess, and a delegate calling the client with parametry. The trailing code is
      // identical across the ISZR wrappers shown.
      return InvokeIszrWebMethod<RppVypisOpravneniKonzumaceResponseType, GIszrRppVypisOpravneniKonzumace>(
          Ivys,
          delegate (GUserProcess userProcess) { return new GIszrRppVypisOpravneniKonzumace(userProcess); },
          delegate (GIszrRppVypisOpravneniKonzumace client) { return client.IszrRppVypisOpravneniKonzumace(parametry); },
          24700104);
    }
  }
}
