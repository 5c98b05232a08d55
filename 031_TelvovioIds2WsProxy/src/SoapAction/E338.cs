/*
 * Handles IszrRppRezaPoskytniZastupovane by delegating to InvokeIszrWebMethod and returning its
 * RppRezaPoskytniZastupovaneResponseType as the SOAP reply.
 */
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using Telvovio.General.ApplicationClient;
using System.Web.Services;
using System.ComponentModel;

namespace Telvovio.Ids2.WsProxy.SoapAction
{
	/// <summary>
	/// The class is published as an ASMX service under the namespace given here and is hidden from
	/// the designer toolbox.
	/// </summary>
	[WebService(Namespace = "http://www.telvovio.cz")]
	[ToolboxItem(false)]
	public class E338 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrRppRezaPoskytniZastupovaneBinding
	{
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrRppRezaPoskytniZastupovane", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public RppRezaPoskytniZastupovaneResponseType IszrRppRezaPoskytniZastupovane(RppRezaPoskytniZastupovaneType parametry)
		{
            // Wrap(parametry) is computed first, while the client lambda later calls
            // IszrRppRezaPoskytniZastupovane with the unwrapped parametry.
            return InvokeIszrWebMethod<RppRezaPoskytniZastupovaneResponseType, GIszrRppRezaPoskytniZastupovane>(
                Wrap(parametry),
                (userProcess) => new GIszrRppRezaPoskytniZastupovane(userProcess),
                client => client.IszrRppRezaPoskytniZastupovane(parametry),
                24700099
                );
		}
	}
}
