/*
 * Publishes the IszrRosZmenOsobu2 operation as an ASMX SOAP endpoint and hands every call to the
 * inherited InvokeIszrWebMethod helper, which receives the wrapped request, a factory for
 * GIszrRosZmenOsobu2 and a delegate that calls the client.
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
	public class E254 : BaseIszrWebService, Telvovio.Iszr.Interface.IszrRosZmenOsobu2Binding
	{
		/// <summary>
		/// Bare literal style puts the serialized request object directly in the SOAP body, with no
		/// operation wrapper element.
		/// </summary>
		[WebMethod]
				[System.Web.Services.Protocols.SoapDocumentMethod("IszrRosZmenOsobu2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		public RosZmenOsobu2ResponseType IszrRosZmenOsobu2(RosZmenOsobu2Type parametry)
		{
            // The client delegate captures the original parametry, not the value returned by Wrap.
            return InvokeIszrWebMethod<RosZmenOsobu2ResponseType, GIszrRosZmenOsobu2>(
                Wrap(parametry),
                (userProcess) => new GIszrRosZmenOsobu2(userProcess),
                client => client.IszrRosZmenOsobu2(parametry),
                24700099
                );
		}
	}
}
