/*
 * WSE 3.0 policy assertion that attaches the TELVENIA input and output filters to the service side
 * only. Its client-side factories return null, so client messages get no filter from this
 * assertion.
 */
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3;

namespace Telvovio.General.WebService
{
	/// <summary>
	/// new assertion class for TELVENIA interface policy
	/// </summary>
	internal class GTelveniaInterfaceAssertion : PolicyAssertion, IGObject
	{
        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
			return new GTelveniaInterfaceInputFilter();
        }
		public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
		{
			return new GTelveniaInterfaceOutputFilter();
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
