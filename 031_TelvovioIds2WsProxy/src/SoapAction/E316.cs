/*
 * Answers the IszrAisvOdhlasId SOAP action by delegating to InvokeIszrWebMethod with a wrapped
 * request, a GIszrAisvOdhlasId factory and a client call.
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
	public class E316 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrAisvOdhlasIdBinding
	{
		#pragma warning disable CS1591 
		/// <summary>
		/// Because CS1591 is disabled just above, this public method raises no missing-comment
		/// warning; Bare literal style sends parametry as the body itself.
		/// </summary>
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrAisvOdhlasId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public AisvOdhlasIdResponseType IszrAisvOdhlasId(AisvOdhlasIdType parametry)
		{
            // 24700099 is a fixed argument and is not derived from the request.
            return InvokeIszrWebMethod<AisvOdhlasIdResponseType, GIszrAisvOdhlasId>(
                Wrap(parametry),
                (userProcess) => new GIszrAisvOdhlasId(userProcess),
                client => client.IszrAisvOdhlasId(parametry),
                24700099
                );
		}
	}
}
