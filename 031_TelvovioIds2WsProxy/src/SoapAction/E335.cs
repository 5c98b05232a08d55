/*
 * Publishes IszrRppRezaOverOpravneniKZastupovani as a SOAP action and delegates it to
 * InvokeIszrWebMethod, which receives the wrapped request, a GIszrRppRezaOverOpravneniKZastupovani
 * factory and a client call.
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
	public class E335 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrRppRezaOverOpravneniKZastupovaniBinding
	{
		/// <summary>
		/// The SoapDocumentMethod action string is the SOAPAction header value that selects this
		/// method.
		/// </summary>
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrRppRezaOverOpravneniKZastupovani", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public RppRezaOverOpravneniKZastupovaniResponseType IszrRppRezaOverOpravneniKZastupovani(RppRezaOverOpravneniKZastupovaniType parametry)
		{
            // The client delegate closes over parametry directly, so it does not depend on what
            // Wrap returns.
            return InvokeIszrWebMethod<RppRezaOverOpravneniKZastupovaniResponseType, GIszrRppRezaOverOpravneniKZastupovani>(
                Wrap(parametry),
                (userProcess) => new GIszrRppRezaOverOpravneniKZastupovani(userProcess),
                client => client.IszrRppRezaOverOpravneniKZastupovani(parametry),
                24700099
                );
		}
	}
}
