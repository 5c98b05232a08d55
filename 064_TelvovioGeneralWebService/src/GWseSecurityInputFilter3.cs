/*
 * Receive-side security filter built with the parent assertion's ServiceActor. It hands each
 * incoming envelope and its security header to the current user process, which performs the
 * request security check.
 */
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;
//using Microsoft.Web.Services3.ResourceAccess; // unused

namespace Telvovio.General.WebService
{
	/// <summary>
	/// verifying regulation and its timestamp
	/// </summary>
    internal class GWseSecurityInputFilter3 : Microsoft.Web.Services3.Security.ReceiveSecurityFilter, IGObject
	{
		//----------

		public GWseSecurityInputFilter3(GWseSecurityAssertion3 parentAssertion)
			: base(parentAssertion.ServiceActor, false)
		{
		}

		//----------

		public override void ValidateMessageSecurity(SoapEnvelope envelope, Microsoft.Web.Services3.Security.Security security)
		{
			GWebServiceUserProcess.Current.CheckRequestSecurity3(envelope, security);
		}

		//---------
	}
}
