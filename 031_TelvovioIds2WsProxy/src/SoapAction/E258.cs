/*
 * Exposes IszrRosCtiSeznamIco2 over SOAP; the method adds no logic of its own and returns whatever
 * InvokeIszrWebMethod produces for the given request.
 */
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using Telvovio.General.ApplicationClient;
using System.Web.Services;
using System.ComponentModel;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
	/// <summary>
	/// ToolboxItem(false) keeps the class out of the designer toolbox.
	/// </summary>
	[WebService(Namespace = "http://www.telvovio.cz")]
	[ToolboxItem(false)]
	public class E258 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrRosCtiSeznamIco2Binding
	{
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrRosCtiSeznamIco2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public RosCtiSeznamIco2ResponseType IszrRosCtiSeznamIco2(RosCtiSeznamIco2Type parametry)
		{
            // Both lambdas run inside the helper; the client lambda closes over parametry, so the
            // client receives the request object exactly as the caller sent it.
            return InvokeIszrWebMethod<RosCtiSeznamIco2ResponseType, GIszrRosCtiSeznamIco2>(
                Wrap(parametry),
                (userProcess) => new GIszrRosCtiSeznamIco2(userProcess),
                client => client.IszrRosCtiSeznamIco2(parametry),
                24700099
                );
		}
	}
}
