using Microsoft.Web.Services3.Design;

namespace Telvovio.General.WebService
{
	/// <summary>
	/// needed to store and process webservice requests in WSE 3.0
	/// </summary>
	public class GArchiveOnlyPolicy3 : Policy, IGObject
	{
		/// <summary>
		/// build the policy
		/// </summary>
		public GArchiveOnlyPolicy3()
			: base(new PolicyAssertion[] { })
		{
			// Archiving only: no security header is checked or issued.
			GWseArchiveAssertion3 archiveAssertion = new GWseArchiveAssertion3();

			Assertions.Add(archiveAssertion);
		}
	}
}
