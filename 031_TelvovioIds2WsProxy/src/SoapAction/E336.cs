/*
 * Serves IszrRppRezaCtiOpravneniKZastupovani over SOAP: the method only calls the inherited
 * InvokeIszrWebMethod and returns the RppRezaCtiOpravneniKZastupovaniResponseType that it yields.
 */
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using Telvovio.General.ApplicationClient;
using System.Web.Services;
using System.ComponentModel;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
	/// <summary>
	/// The service namespace and toolbox hiding follow the same pattern as the sibling actions.
	/// </summary>
	[WebService(Namespace = "http://www.telvovio.cz")]
	[ToolboxItem(false)]
	public class E336 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrRppRezaCtiOpravneniKZastupovaniBinding
	{
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrRppRezaCtiOpravneniKZastupovani", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public RppRezaCtiOpravneniKZastupovaniResponseType IszrRppRezaCtiOpravneniKZastupovani(RppRezaCtiOpravneniKZastupovaniType parametry)
		{
            // The generic arguments select the response type and
            // GIszrRppRezaCtiOpravneniKZastupovani, which the userProcess lambda builds; 24700099
            // is a fixed argument.
            return InvokeIszrWebMethod<RppRezaCtiOpravneniKZastupovaniResponseType, GIszrRppRezaCtiOpravneniKZastupovani>(
                Wrap(parametry),
                (userProcess) => new GIszrRppRezaCtiOpravneniKZastupovani(userProcess),
                client => client.IszrRppRezaCtiOpravneniKZastupovani(parametry),
                24700099
                );
		}
	}
}
