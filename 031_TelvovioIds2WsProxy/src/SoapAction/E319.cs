/*
 * Serves IszrAisvCtiZmenyZalozAifo over SOAP with no local logic: the inherited helper
 * InvokeIszrWebMethod does all the work, and its result becomes the response.
 */
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using Telvovio.General.ApplicationClient;
using System.Web.Services;
using System.ComponentModel;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
	/// <summary>
	/// These attributes mark the class as an ASMX web service in the given XML namespace and hide
	/// it from the toolbox.
	/// </summary>
	[WebService(Namespace = "http://www.telvovio.cz")]
	[ToolboxItem(false)]
	public class E319 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrAisvCtiZmenyZalozAifoBinding
	{
		#pragma warning disable CS1591 
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrAisvCtiZmenyZalozAifo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public AisvCtiZmenyZalozAifoResponseType IszrAisvCtiZmenyZalozAifo(AisvCtiZmenyZalozAifoType parametry)
		{
            // The helper is typed by the response class and by GIszrAisvCtiZmenyZalozAifo, which
            // is what the userProcess factory must return.
            return InvokeIszrWebMethod<AisvCtiZmenyZalozAifoResponseType, GIszrAisvCtiZmenyZalozAifo>(
                Wrap(parametry),
                (userProcess) => new GIszrAisvCtiZmenyZalozAifo(userProcess),
                client => client.IszrAisvCtiZmenyZalozAifo(parametry),
                24700099
                );
		}
	}
}
