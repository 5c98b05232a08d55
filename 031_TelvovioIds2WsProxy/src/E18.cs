/*
 * Publishes IszrRosVlozOsobu as a SOAP web method that forwards to the shared InvokeIszrWebMethod
 * helper, using a GIszrRosVlozOsobu client created on demand.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.General.WebService;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Telvovio.Ids2.WsProxy
{
  /// <summary>
  /// Summary description for IszrRosVlozOsobuService1
  /// </summary>
  [WebService(Namespace = "http://www.telvovio.cz")]
  [ToolboxItem(false)]
  public class E18 : BaseIszrWebService, IszrRosVlozOsobuBinding
  {
    /// <summary>
    /// The bare, literal binding means the incoming RosVlozOsobuType element itself becomes
    /// parametry.
    /// </summary>
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public RosVlozOsobuResponseType IszrRosVlozOsobu(RosVlozOsobuType parametry)
    {
      // Oříznutí atributů typu String na deklarovanou délku
      var Ivys = Wrap(parametry);

      // The helper gets the value returned by Wrap, a factory creating the client from a
      // GUserProcess, and a delegate that calls IszrRosVlozOsobu with the original parametry. The
      // numeric code is the same as in the other ISZR wrappers.
      return InvokeIszrWebMethod<RosVlozOsobuResponseType, GIszrRosVlozOsobu>(
          Ivys,
          delegate (GUserProcess userProcess) { return new GIszrRosVlozOsobu(userProcess); },
          delegate (GIszrRosVlozOsobu client) { return client.IszrRosVlozOsobu(parametry); },
          24700104);
    }
  }
}
