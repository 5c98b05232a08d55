/*
 * Relays the IszrAisvCtiZmenyId SOAP action: InvokeIszrWebMethod receives the wrapped request, a
 * factory for GIszrAisvCtiZmenyId and a client delegate, and its result is returned directly.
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
	public class E318 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrAisvCtiZmenyIdBinding
	{
		#pragma warning disable CS1591 
		/// <summary>
		/// The SOAPAction string matches the method name, so the action header names this method.
		/// </summary>
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrAisvCtiZmenyId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public AisvCtiZmenyIdResponseType IszrAisvCtiZmenyId(AisvCtiZmenyIdType parametry)
		{
            return InvokeIszrWebMethod<AisvCtiZmenyIdResponseType, GIszrAisvCtiZmenyId>(
                Wrap(parametry),
                (userProcess) => new GIszrAisvCtiZmenyId(userProcess),
                client => client.IszrAisvCtiZmenyId(parametry),
                24700099
                );
		}
	}
}
