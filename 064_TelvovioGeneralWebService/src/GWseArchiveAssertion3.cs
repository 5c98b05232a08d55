/*
 * WSE 3.0 policy assertion that puts the archive input filter on incoming service messages and the
 * archive output filter on outgoing service messages. The client-side factories return null, so
 * client messages get no archive filter from it.
 */
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3;

namespace Telvovio.General.WebService
{
	/// <summary>
	/// storing webservice requests, responses and fault messages
	/// </summary>
	internal class GWseArchiveAssertion3 : PolicyAssertion, IGObject
	{
        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return new GWseArchiveInputFilter3();
        }
		public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
		{
			return new GWseArchiveOutputFilter3();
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
