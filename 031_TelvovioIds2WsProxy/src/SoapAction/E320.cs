/*
 * Handles the IszrAisvCtiZmenyZalozIco SOAP action by handing the request to InvokeIszrWebMethod
 * along with a GIszrAisvCtiZmenyZalozIco factory and a client delegate.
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
	public class E320 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrAisvCtiZmenyZalozIcoBinding
	{
		#pragma warning disable CS1591 
		/// <summary>
		/// Bare parameter style binds the whole SOAP body to parametry, so there is no operation
		/// wrapper element around it; CS1591 is switched off just above.
		/// </summary>
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrAisvCtiZmenyZalozIco", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public AisvCtiZmenyZalozIcoResponseType IszrAisvCtiZmenyZalozIco(AisvCtiZmenyZalozIcoType parametry)
		{
            // The same fixed 24700099 that the sibling actions pass is forwarded here.
            return InvokeIszrWebMethod<AisvCtiZmenyZalozIcoResponseType, GIszrAisvCtiZmenyZalozIco>(
                Wrap(parametry),
                (userProcess) => new GIszrAisvCtiZmenyZalozIco(userProcess),
                client => client.IszrAisvCtiZmenyZalozIco(parametry),
                24700099
                );
		}
	}
}
