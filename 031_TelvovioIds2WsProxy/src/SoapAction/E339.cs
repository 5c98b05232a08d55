/*
 * Exposes IszrRppRezaCtiZmenyOpravneniKZastupovani as a SOAP operation; the call goes through the
 * inherited InvokeIszrWebMethod, which receives the wrapped request, a
 * GIszrRppRezaCtiZmenyOpravneniKZastupovani factory and a client delegate.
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
	public class E339 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrRppRezaCtiZmenyOpravneniKZastupovaniBinding
	{
		/// <summary>
		/// The SOAPAction name is the same as the client method called below.
		/// </summary>
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrRppRezaCtiZmenyOpravneniKZastupovani", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public RppRezaCtiZmenyOpravneniKZastupovaniResponseType IszrRppRezaCtiZmenyOpravneniKZastupovani(RppRezaCtiZmenyOpravneniKZastupovaniType parametry)
		{
            // There is no exception handling here, so any failure that escapes Wrap or the helper
            // propagates to the ASMX runtime, which reports it as a SOAP fault.
            return InvokeIszrWebMethod<RppRezaCtiZmenyOpravneniKZastupovaniResponseType, GIszrRppRezaCtiZmenyOpravneniKZastupovani>(
                Wrap(parametry),
                (userProcess) => new GIszrRppRezaCtiZmenyOpravneniKZastupovani(userProcess),
                client => client.IszrRppRezaCtiZmenyOpravneniKZastupovani(parametry),
                24700099
                );
		}
	}
}
