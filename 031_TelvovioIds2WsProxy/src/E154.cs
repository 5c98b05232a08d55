/*
 * Exposes one bare, literal SOAP method that hands its request to the shared ISZR pipeline in
 * BaseIszrWebService. It supplies a client factory, the matching client call, and error code
 * 24700104 for failures.
 */
using System.Web.Services;
using System.Web.Configuration;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Iszr.Interface;
using Telvovio.Iszr.Client;
using Telvovio.Aib.Server;
using Telvovio.General;


namespace Telvovio.Ids2.WsProxy
{ 
	[WebService(Namespace = "http://www.telvovio.cz")]
	[System.ComponentModel.ToolboxItem(false)]
	public class E154 : BaseIszrWebService, IszrRobVypisVyuzitiPoskytnutiBinding
	{

		[WebMethod]
		[System.Web.Services.Protocols.SoapDocumentMethod("",
			Use = System.Web.Services.Description.SoapBindingUse.Literal, 
			ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)
		]
		public RobVypisVyuzitiPoskytnutiResponseType IszrRobVypisVyuzitiPoskytnuti(RobVypisVyuzitiPoskytnutiType parametry) {
			// The same request object is wrapped for configuration and also sent by the client.
			return InvokeIszrWebMethod<RobVypisVyuzitiPoskytnutiResponseType, GIszrRobVypisVyuzitiPoskytnuti>(
				Wrap(parametry),
				userProcess => new GIszrRobVypisVyuzitiPoskytnuti(userProcess),
				client => client.IszrRobVypisVyuzitiPoskytnuti(parametry),
				24700104);
		}
	}
}
