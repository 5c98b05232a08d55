/*
 * Response to a payment-capabilities call, wrapping a single PaymentCapabilities structure in a
 * GAibMethodResponse.
 */
using Telvovio.Support.ExtData.BankGateway;
using Telvovio.App.Core;
using Telvovio.General;
namespace Telvovio.Support.ExtData
{
    public class GBankGatewayPayCapabilitiesResponse : GAibMethodResponse
    {
        public PaymentCapabilities PaymentCapabilities;
    }
}
