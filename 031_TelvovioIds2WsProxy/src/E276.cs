/*
 * Provides the IszrRobCtiAifo2 SOAP operation by handing the request to the base class's
 * InvokeIszrWebMethod, which is given the wrapped request, a factory for a GIszrRobCtiAifo2 client
 * and a delegate that runs the call.
 */
using System;
using System.Security.Permissions;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;

using Telvovio.App.Interface;
using Telvovio.App.Server;
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;

namespace Telvovio.Ids2.WsProxy
{
	/// <summary>
	/// Summary description for IszrRobCtiAifoService1.
	/// </summary>
	[WebService(Namespace="http://www.telvovio.cz")]
	[ToolboxItem(false)]
	public class E276 : BaseIszrWebService, IszrRobCtiAifo2Binding
  {
    #region IszrRobCtiAifo2Binding Members

    /// <summary>
    /// Literal use with bare parameters binds the RobCtiAifo2Type body element directly to
    /// parametry.
    /// </summary>
    [WebMethod]
    [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public RobCtiAifo2ResponseType IszrRobCtiAifo2(RobCtiAifo2Type parametry)
    {
      // Oříznutí atributů typu String na deklarovanou délku
      var Ivys = Wrap(parametry);

      // The factory turns a GUserProcess into GIszrRobCtiAifo2, and the call delegate passes
      // parametry rather than the wrapped value. The code 24700104 is shared with every other ISZR
      // wrapper in these files.
      return InvokeIszrWebMethod<RobCtiAifo2ResponseType, GIszrRobCtiAifo2>(
        Ivys,
        delegate (GUserProcess userProcess) { return new GIszrRobCtiAifo2(userProcess); },
        delegate (GIszrRobCtiAifo2 client) { return client.IszrRobCtiAifo2(parametry); },
        24700104);
    }

    #endregion
  }
}
