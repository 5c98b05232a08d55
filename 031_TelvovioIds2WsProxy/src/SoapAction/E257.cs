/*
 * Handles the IszrRosCtiAifo2 SOAP action by giving InvokeIszrWebMethod the wrapped request, a
 * factory that makes a GIszrRosCtiAifo2 from a userProcess, and a delegate that calls the client's
 * IszrRosCtiAifo2.
 */
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using Telvovio.General.ApplicationClient;
using System.Web.Services;
using System.ComponentModel;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
	[WebService(Namespace = "http://www.telvovio.cz")]
	[ToolboxItem(false)]
	public class E257 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrRosCtiAifo2Binding
	{
		/// <summary>
		/// The first SoapDocumentMethod argument sets the SOAPAction value that routes a request to
		/// this method.
		/// </summary>
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrRosCtiAifo2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public RosCtiAifo2ResponseType IszrRosCtiAifo2(RosCtiAifo2Type parametry)
		{
            return InvokeIszrWebMethod<RosCtiAifo2ResponseType, GIszrRosCtiAifo2>(
                Wrap(parametry),
                (userProcess) => new GIszrRosCtiAifo2(userProcess),
                client => client.IszrRosCtiAifo2(parametry),
                24700099
                );
		}
	}
}
