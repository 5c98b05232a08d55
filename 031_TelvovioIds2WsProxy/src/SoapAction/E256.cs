/*
 * Serves the IszrRosCtiIco2 SOAP action by passing the request to the base class's
 * InvokeIszrWebMethod, together with a GIszrRosCtiIco2 factory and a client call.
 */
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using Telvovio.General.ApplicationClient;
using System.Web.Services;
using System.ComponentModel;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
	/// <summary>
	/// The namespace qualifies this service's XML elements in its WSDL and SOAP messages.
	/// </summary>
	[WebService(Namespace = "http://www.telvovio.cz")]
	[ToolboxItem(false)]
	public class E256 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrRosCtiIco2Binding
	{
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrRosCtiIco2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public RosCtiIco2ResponseType IszrRosCtiIco2(RosCtiIco2Type parametry)
		{
            // The literal 24700099 goes to the helper unchanged and is the same value the sibling
            // actions pass.
            return InvokeIszrWebMethod<RosCtiIco2ResponseType, GIszrRosCtiIco2>(
                Wrap(parametry),
                (userProcess) => new GIszrRosCtiIco2(userProcess),
                client => client.IszrRosCtiIco2(parametry),
                24700099
                );
		}
	}
}
