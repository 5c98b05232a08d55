/*
 * Forwards the IszrAisvPrihlasId SOAP action to the inherited InvokeIszrWebMethod helper and
 * returns its AisvPrihlasIdResponseType result unchanged.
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
	public class E315 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrAisvPrihlasIdBinding
	{
		#pragma warning disable CS1591 
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrAisvPrihlasId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public AisvPrihlasIdResponseType IszrAisvPrihlasId(AisvPrihlasIdType parametry)
		{
            // The factory takes a userProcess argument from its caller and builds the
            // GIszrAisvPrihlasId object from it.
            return InvokeIszrWebMethod<AisvPrihlasIdResponseType, GIszrAisvPrihlasId>(
                Wrap(parametry),
                (userProcess) => new GIszrAisvPrihlasId(userProcess),
                client => client.IszrAisvPrihlasId(parametry),
                24700099
                );
		}
	}
}
