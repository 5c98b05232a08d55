/*
 * Routes the IszrRosCtiPodleUdaju2 SOAP action to the base-class helper InvokeIszrWebMethod, which
 * is typed by the response class and by GIszrRosCtiPodleUdaju2.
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
	public class E259 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrRosCtiPodleUdaju2Binding
	{
		/// <summary>
		/// In document style with Bare parameters, the serialized parametry object is the entire
		/// content of the SOAP body.
		/// </summary>
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrRosCtiPodleUdaju2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public RosCtiPodleUdaju2ResponseType IszrRosCtiPodleUdaju2(RosCtiPodleUdaju2Type parametry)
		{
            // The generic arguments fix what the helper returns and which object the userProcess
            // factory has to create.
            return InvokeIszrWebMethod<RosCtiPodleUdaju2ResponseType, GIszrRosCtiPodleUdaju2>(
                Wrap(parametry),
                (userProcess) => new GIszrRosCtiPodleUdaju2(userProcess),
                client => client.IszrRosCtiPodleUdaju2(parametry),
                24700099
                );
		}
	}
}
