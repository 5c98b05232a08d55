/*
 * Exposes the IszrRppRezaPoskytniZastupujici SOAP action and passes each request straight to the
 * base-class helper InvokeIszrWebMethod.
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
	public class E337 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrRppRezaPoskytniZastupujiciBinding
	{
		/// <summary>
		/// Document style with literal use and Bare parameters means parametry is serialized as the
		/// SOAP body content, without SOAP encoding or an operation wrapper.
		/// </summary>
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrRppRezaPoskytniZastupujici", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public RppRezaPoskytniZastupujiciResponseType IszrRppRezaPoskytniZastupujici(RppRezaPoskytniZastupujiciType parametry)
		{
            // The helper receives the request, a way to build GIszrRppRezaPoskytniZastupujici and
            // a way to call the client.
            return InvokeIszrWebMethod<RppRezaPoskytniZastupujiciResponseType, GIszrRppRezaPoskytniZastupujici>(
                Wrap(parametry),
                (userProcess) => new GIszrRppRezaPoskytniZastupujici(userProcess),
                client => client.IszrRppRezaPoskytniZastupujici(parametry),
                24700099
                );
		}
	}
}
