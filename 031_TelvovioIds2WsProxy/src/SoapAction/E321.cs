/*
 * Exposes IszrAisvCtiCiselnikUdaju as a document/literal SOAP method that forwards each request to
 * the base-class InvokeIszrWebMethod and returns its result unchanged.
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
	public class E321 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrAisvCtiCiselnikUdajuBinding
	{
		#pragma warning disable CS1591 
		/// <summary>
		/// No local validation runs here, so a null or malformed parametry reaches Wrap and the
		/// client delegate exactly as it arrived.
		/// </summary>
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrAisvCtiCiselnikUdaju", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public AisvCtiCiselnikUdajuResponseType IszrAisvCtiCiselnikUdaju(AisvCtiCiselnikUdajuType parametry)
		{
            // The GIszrAisvCtiCiselnikUdaju factory and the client call run only if and when the
            // helper invokes them.
            return InvokeIszrWebMethod<AisvCtiCiselnikUdajuResponseType, GIszrAisvCtiCiselnikUdaju>(
                Wrap(parametry),
                (userProcess) => new GIszrAisvCtiCiselnikUdaju(userProcess),
                client => client.IszrAisvCtiCiselnikUdaju(parametry),
                24700099
                );
		}
	}
}
