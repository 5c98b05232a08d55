using Telvovio.Support.ExtData.BankGateway;
using Telvovio.App.Core;
using Telvovio.General;
namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Request that creates or queries a payment batch; BatchId, Batch and PaymentIds are
    /// independent fields and none is required by this type.
    /// </summary>
    public class GBankGatewayPaymentRequest : GAibMethodRequest
    {
        public GString IxsOap;
        public GString Account;
        /// <summary>
        /// Identifikátor batch (dávka) plateb
        /// </summary>
        public GString BatchId;
        public Batch Batch;//struktura popisující platby

        /// <summary>
        /// Identifikátory požadovaných plateb ve vnitřní dávce, pokud chceme vrátit URL na danou dávku.
        /// </summary>
        public GString[] PaymentIds;

        /// <summary>
        /// Passed through unchanged; nothing in this type reads it.
        /// </summary>
        public GString RedirectUrl;
    }
}
