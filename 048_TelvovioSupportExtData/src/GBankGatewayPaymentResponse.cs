using Telvovio.Support.ExtData.BankGateway;
using Telvovio.App.Core;
using Telvovio.General;
namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Response to a payment batch request. Batch, PaymentStatus and BrowserUrl are filled
    /// independently, so a caller must handle any of them being null.
    /// </summary>
    public class GBankGatewayPaymentResponse : GAibMethodResponse
    {
        /// <summary>
        /// Struktura reprezentující odpověď na požadavek na vytvoření dávky plateb
        /// </summary>
        public CreateBatchResponse Batch;
        /// <summary>
        /// Seznam statusů vnořených plateb
        /// </summary>
        public PaymentStatus[] PaymentStatus;
        /// <summary>
        /// 2 krokový model autentizace - URI na banku pro autentizaci, které se musí otevřít v prohlížeči
        /// </summary>
        public GString BrowserUrl;
    }
}
