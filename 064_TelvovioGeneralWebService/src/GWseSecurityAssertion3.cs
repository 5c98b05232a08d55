/*
 * Service-side security assertion that passes itself to each input or output filter it creates, so
 * the filter can take its ServiceActor as the security actor. The client-side factories return
 * null, so no client filters are added.
 */
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3;

namespace Telvovio.General.WebService
{
	/// <summary>
	/// verifying and issuing the regulation and its timestamp
	/// </summary>
	internal class GWseSecurityAssertion3 : SecurityPolicyAssertion, IGObject
	{
        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return new GWseSecurityInputFilter3(this);
        }
		public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
		{
			return new GWseSecurityOutputFilter3(this);
		}

        public override SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            return null;
        }
		public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return null;
        }
	}
}
