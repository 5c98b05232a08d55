/*
 * Publishes IszrAiseoZtotozneni as a bare, literal SOAP method that runs through the shared
 * InvokeIszrWebMethod pipeline.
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
	public class E158 : BaseIszrWebService, IszrAiseoZtotozneniBinding
	{
		[WebMethod]
		[System.Web.Services.Protocols.SoapDocumentMethod("",
			Use = System.Web.Services.Description.SoapBindingUse.Literal,
			ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)
		]
		public AiseoZtotozneniResponseType IszrAiseoZtotozneni(AiseoZtotozneniType parametry)
		{
			// The client is built from the initialised user process. Failures surface as
			// GException with code 24700104, and an access refusal yields the default response.
			return InvokeIszrWebMethod<AiseoZtotozneniResponseType, GIszrAiseoZtotozneni>(
				Wrap(parametry),
				userProcess => new GIszrAiseoZtotozneni(userProcess),
				client => client.IszrAiseoZtotozneni(parametry),
				24700104);
		}
	}
}
