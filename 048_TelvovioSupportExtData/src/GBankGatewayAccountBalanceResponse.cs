/*
 * Response to a bank-gateway balance call; the balances come back in one GetBalancesResponse
 * field.
 */
using Telvovio.Support.ExtData.BankGateway;
using Telvovio.App.Core;
using Telvovio.General;
namespace Telvovio.Support.ExtData
{
    public class GBankGatewayAccountBalanceResponse : GAibMethodResponse
    {
        public GetBalancesResponse Balances;
    }
}
