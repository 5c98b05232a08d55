/*
 * Send-side security filter built with the parent assertion's ServiceActor. It lets the user
 * process configure security on outgoing responses and skips envelopes that carry a fault.
 */
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security;

namespace Telvovio.General.WebService
{
	/// <summary>
	/// issue timestamp
	/// </summary>
    internal class GWseSecurityOutputFilter3 : Microsoft.Web.Services3.Security.SendSecurityFilter, IGObject
	{
		//----------

		public GWseSecurityOutputFilter3(GWseSecurityAssertion3 parentAssertion)
			: base(parentAssertion.ServiceActor, false)
		{
		}

		//----------

		public override void SecureMessage(SoapEnvelope envelope, Microsoft.Web.Services3.Security.Security security)
		{
			if (envelope.Fault == null)
			{
				GWebServiceUserProcess.ConfigureResponseSecurity3(envelope, security);
			}
		}

		//---------
	}
}
