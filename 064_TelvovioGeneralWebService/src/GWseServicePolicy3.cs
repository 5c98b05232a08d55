using Microsoft.Web.Services3.Design;


namespace Telvovio.General.WebService
{
	/// <summary>
	/// set of soap filters and assertions for WSE 3.0 security and archiving
	/// </summary>
	public class GWseServicePolicy3 : Policy, IGObject
	{
		/// <summary>
		/// build the policy
		/// </summary>
		public GWseServicePolicy3()
			: base(new PolicyAssertion[] { })
		{
			// Combines security checking and issuing with request, response and fault archiving.
			GWseSecurityAssertion3 securityAssertion = new GWseSecurityAssertion3();
			Assertions.Add(securityAssertion);

			GWseArchiveAssertion3 archiveAssertions = new GWseArchiveAssertion3();
			Assertions.Add(archiveAssertions);
		}
	}
}
