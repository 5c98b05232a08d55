using Telvovio.App.Core;
using Telvovio.General;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// GetPaymentCapabilities
    /// Method to retrieve available Payment Capabilities for given Account
    /// </summary>
    public class GBankGatewayPayCapabilitiesRequest : GAibMethodRequest
    {
        public GString IxsOap;
    }
}
