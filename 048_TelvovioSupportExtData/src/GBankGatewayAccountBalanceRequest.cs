/*
 * Request fields for a bank-gateway account balance call, passed as GString values on a
 * GAibMethodRequest.
 */
using Telvovio.Support.ExtData.BankGateway;
using Telvovio.App.Core;
using Telvovio.General;
namespace Telvovio.Support.ExtData
{
    public class GBankGatewayAccountBalanceRequest : GAibMethodRequest
    {
        public GString IxsOap;
        public GString Account;
        public GString Mena;
    }
}
