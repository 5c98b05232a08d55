/*
 * Exposes IszrAisvCtiZmeny as a SOAP method whose only work is a single call to the base class's
 * InvokeIszrWebMethod.
 */
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using Telvovio.General.ApplicationClient;
using System.Web.Services;
using System.ComponentModel;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
	/// <summary>
	/// The namespace qualifies this service's WSDL and SOAP elements and matches the one the
	/// sibling actions use.
	/// </summary>
	[WebService(Namespace = "http://www.telvovio.cz")]
	[ToolboxItem(false)]
	public class E317 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrAisvCtiZmenyBinding
	{
		#pragma warning disable CS1591 
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrAisvCtiZmeny", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public AisvCtiZmenyResponseType IszrAisvCtiZmeny(AisvCtiZmenyType parametry)
		{
            // Wrap(parametry) is evaluated before the helper runs, while the client delegate still
            // holds the unwrapped parametry.
            return InvokeIszrWebMethod<AisvCtiZmenyResponseType, GIszrAisvCtiZmeny>(
                Wrap(parametry),
                (userProcess) => new GIszrAisvCtiZmeny(userProcess),
                client => client.IszrAisvCtiZmeny(parametry),
                24700099
                );
		}
	}
}
