/*
 * Exposes the ISZR operation IszrRosPridelIco as one SOAP web method and hands all the work to the
 * base class's InvokeIszrWebMethod, together with the wrapped request and two delegates.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.General.WebService;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using System;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Security.Permissions;

namespace Telvovio.Ids2.WsProxy
{
  /// <summary>
  /// Summary description for IszrRosPridelIcoService1
  /// </summary>
  [WebService(Namespace = "http://www.telvovio.cz")]
  [ToolboxItem(false)]
  public class E16 : BaseIszrWebService, IszrRosPridelIcoBinding
  {
    /// <summary>
    /// Literal use with bare parameters maps the SOAP body element straight onto parametry, with no
    /// wrapper element named after the method.
    /// </summary>
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public RosPridelIcoResponseType IszrRosPridelIco(RosPridelIcoType parametry)
    {
      // Oříznutí atributů typu String na deklarovanou délku
      var Ivys = Wrap(parametry);

      // The first delegate builds a GIszrRosPridelIco from a given GUserProcess, and the second
      // runs the call with parametry as received. 24700104 is the code passed by every ISZR
      // wrapper in these files.
      return InvokeIszrWebMethod<RosPridelIcoResponseType, GIszrRosPridelIco>(
          Ivys,
          delegate (GUserProcess userProcess) { return new GIszrRosPridelIco(userProcess); },
          delegate (GIszrRosPridelIco client) { return client.IszrRosPridelIco(parametry); },
          24700104);
    }
  }
}
