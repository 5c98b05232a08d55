using Microsoft.Web.Services3.Design;


namespace Telvovio.General.WebService
{
	/// <summary>
	/// set of soap filters and assertions for TELVENIA interface policy
	/// </summary>
	public class GTelveniaInterfacePolicy : Policy, IGObject
	{
		/// <summary>
		/// build the policy
		/// </summary>
		public GTelveniaInterfacePolicy()
			: base(new PolicyAssertion[] { })
		{
			// The TELVENIA assertion is added before archiving. It gives header removal and signing
			// alongside request and response archiving.
			GTelveniaInterfaceAssertion telveniaInterfaceAssertions = new GTelveniaInterfaceAssertion();

			Assertions.Add(telveniaInterfaceAssertions);
			GWseArchiveAssertion3 archiveAssertion3 = new GWseArchiveAssertion3();
			Assertions.Add(archiveAssertion3);
		}
	}
}
